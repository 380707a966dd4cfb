/*
 * Defines the BRSOnline request types, each holding just the division code as a string. Most use
 * the property name DivisionCode, but two use divCode, so a client must send whichever key its
 * type declares.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    /// <summary>
    /// The property here is divCode, not DivisionCode, and the two differ by more than case, so a
    /// DivisionCode key does not bind to it.
    /// </summary>
    public class BRSOnlineACBranchRequestVM
    {
        public string divCode { get; set; }
    }

    public class BRSOnlineACYearRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineBankAccCodeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineBankAccNumberRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineCBSMatchedRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineDateRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineFreezeBRSRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BRSOnlineMatchEntryRequestVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// This type also uses divCode, the same as BRSOnlineACBranchRequestVM.
    /// </summary>
    public class BRSOnlineShowDataRequestVM
    {
        public string divCode { get; set; }
    }
}
