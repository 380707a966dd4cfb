/*
 * Defines the bill submission request types, each suffixed with the operation it serves. All six
 * hold just a DivisionCode string, so each is identified by its type name rather than its content.
 */
namespace EVDARIA.Group.Common.RequestModel.BillSubmisionRequestModel
{
    public class BillSubmisionRequestModel_GET_ANXRDTL
    {
        public string DivisionCode { get; set; }
    }

    public class BillSubmisionRequestModel_GetBilldtl
    {
        public string DivisionCode { get; set; }
    }

    public class BillSubmisionRequestModel_GetBranch
    {
        public string DivisionCode { get; set; }
    }

    public class BillSubmisionRequestModel_GetCustcode
    {
        public string DivisionCode { get; set; }
    }

    public class BillSubmisionRequestModel_GetCustcodeContactDtl
    {
        public string DivisionCode { get; set; }
    }

    public class BillSubmisionRequestModel_Save
    {
        public string DivisionCode { get; set; }
    }
}
