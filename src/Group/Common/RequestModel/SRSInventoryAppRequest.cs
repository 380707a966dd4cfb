/*
 * Seven request shapes each hold one string named Division_Code, with an underscore, unlike the
 * DivisionCode used in most sibling files. Code that sets or maps this property by name must use
 * this exact spelling.
 */
namespace EVDARIA.Group.Common.RequestModel.SRSInventoryAppRequestVM
{
    public class SRSInvAppGridBind
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvAppRefNo
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvAppRejact
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvApprv
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvBranches
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvRefId
    {
        public string Division_Code { get; set; }
    }

    public class SRSInvSubmit
    {
        public string Division_Code { get; set; }
    }
}
