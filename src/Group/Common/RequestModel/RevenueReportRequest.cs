/*
 * A single shape whose only data is a division code string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class RevenueReportDataListRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
