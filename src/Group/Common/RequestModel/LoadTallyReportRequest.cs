/*
 * Six request shapes each hold just a division code string. The property accepts any value,
 * including empty, and is null by default. No shared base type links the six classes.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class LoadTallyReportCustCodeChangeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class LoadTallyReportExcelDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class LoadTallyReportLoadDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class LoadTallyReportMenifestRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class LoadTallyReportMis1RequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class LoadTallyReportMis2RequestVM
    {
        public string DivisionCode { get; set; }
    }
}
