/*
 * Three ordinary classes, not interfaces despite the leading I, each holding one settable division
 * code string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class IOFLHVReportFltBranchListRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class IOFLHVReportFltNoListRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class IOFLHVReportShowDataListRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
