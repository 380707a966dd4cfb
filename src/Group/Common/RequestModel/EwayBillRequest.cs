/*
 * Defines the e-way bill request types, and each of the seventeen carries only a DivisionCode
 * string. Their names follow no single pattern, using suffixes such as RequestModel, RequestVM,
 * Req, ReqModel and Model, and some start in lower case, so each has to be referenced exactly as
 * spelled.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class CreditCheckRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class CreditDataRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class CreditPolicyReq
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The type name is spelled Cutomer, and references must match it.
    /// </summary>
    public class EwayBillCutomerWeightRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class EwayBillGoodCodePassRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class EwayBillKamDetailsRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class EwayBillOtherChargesRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class EwayBillSaveKamDetails
    {
        public string DivisionCode { get; set; }
    }

    public class Ewaybillrequestmodel
    {
        public string DivisionCode { get; set; }
    }

    public class FetchRateReq
    {
        public string DivisionCode { get; set; }
    }

    public class GetCneeDtlRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class ItemDtlRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class KAMCreditDataRequestModel
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Despite the Model suffix, this type has the same single-property shape as the request types
    /// around it.
    /// </summary>
    public class TRDAYSModel
    {
        public string DivisionCode { get; set; }
    }

    public class TownRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class UOMReqModel
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// This type name begins with a lower-case g, unlike GetCneeDtlRequestModel above.
    /// </summary>
    public class getCneeDistRequestModel
    {
        public string DivisionCode { get; set; }
    }
}
