/*
 * Defines the CAPA report request types, each holding only a DivisionCode string.
 */
namespace EVDARIA.Group.Common.RequestModel.CapaReportRequestVM
{
    public class CapaReportCnsDtlRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class CapaReportSaveRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
