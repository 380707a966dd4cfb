/*
 * Defines the empty running authorization voucher request types in their own namespace. All
 * twenty-six hold only a camel-case divisionCode string, so nothing in their content sets them
 * apart and the class chosen alone names the operation. Because the shapes are identical, a value
 * of one type is not convertible to another, and each call site must construct the exact class it
 * needs.
 */
namespace EVDARIA.Group.Common.RequestModel.EmptyRunningAuthVoucherRequestVM
{
    /// <summary>
    /// DefInfo and HappayInfo lack the Req infix the other types use, so look them up by their
    /// exact names.
    /// </summary>
    public class EmptyRunningAuthVoucherDefInfo
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherHappayInfo
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqAppRejShowData
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqBranch
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqCity
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqDistrict
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqDriver
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqERAVAllowed
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqEstimate
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqFinalSubmit
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqFitnessAlert
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqFleetNumber
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqFuelBrn
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqMail
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqNextBkgBranch
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqPINCODE
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// PINCODE and PREFIVETRIP are upper case in the class names, and references must keep that
    /// casing because C# type names are case-sensitive.
    /// </summary>
    public class EmptyRunningAuthVoucherReqPREFIVETRIP
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqRateDSL
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqRefIdApproval
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqRefNumber
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqShowData
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqSubmitCheck
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqTEVAppRej
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqTEVVouApproval
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// ReqToll and ReqTollInfo are separate types with the same content, and neither can be passed
    /// where the other is expected.
    /// </summary>
    public class EmptyRunningAuthVoucherReqToll
    {
        public string divisionCode { get; set; }
    }

    public class EmptyRunningAuthVoucherReqTollInfo
    {
        public string divisionCode { get; set; }
    }
}
