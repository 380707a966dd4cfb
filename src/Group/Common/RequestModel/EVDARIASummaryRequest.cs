/*
 * Defines the summary screen's request types, each carrying only a DivisionCode string. The names
 * mostly follow EVDARIASummaryRequest plus an operation and VM, with two exceptions whose exact
 * spelling is needed when referring to them.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    /// <summary>
    /// This name splits the words as RequesFleetBranchtVM, so search and reference it exactly as
    /// written.
    /// </summary>
    public class EVDARIASummaryRequesFleetBranchtVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestChkDriverChargedVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestChkEnrouteSRSVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestChkFasttagAmtVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestChkVehIspVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestFleetNoVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestGVSummaryDataVM
    {
        public string DivisionCode { get; set; }
    }

    public class EVDARIASummaryRequestGetMNFGetTRPTYPVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// This name ends in VMcs, not VM.
    /// </summary>
    public class EVDARIASummaryRequestSaveDataVMcs
    {
        public string DivisionCode { get; set; }
    }
}
