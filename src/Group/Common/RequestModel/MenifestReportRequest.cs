/*
 * Three request shapes carry a division code string. The first holds no data itself and only
 * scopes two nested shapes, which callers reach through its name.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class MenifestReportGetBranchRequestVM
    {
        public class MenifestReport
        {
            public string DivisionCode { get; set; }
        }

        public class MenifestReportGetBranchrequestdata
        {
            public string DivisionCode { get; set; }
        }
    }

    public class MenifestReportGetMeniFestRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class MenifestReportPrintMrnRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
