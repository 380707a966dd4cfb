/*
 * Seven request shapes each hold just a division code string. None of them validates it, so an
 * empty or null code is passed on unchanged.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class TevEnrvSummaryAnctrDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TevEnrvSummaryBindDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TevEnrvSummaryBranchDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Its name lacks the qualifier its siblings carry, but it holds the same single field.
    /// </summary>
    public class TevEnrvSummaryDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TevEnrvSummaryGetRefNoRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TevEnrvSummaryRegionDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TevEnrvSummarySaveDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
