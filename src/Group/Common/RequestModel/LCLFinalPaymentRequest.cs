/*
 * Defines the LCL final payment request types. All nine have the same two properties, DivisionCode
 * and Flag, so the type name alone marks which step of the payment flow a request belongs to. Flag
 * is an unconstrained string that is null unless a caller sets it.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class LCLFinalPaymentAccountCodeRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    /// <summary>
    /// The check box request has the same shape as every other type in this file, so changing one
    /// does not change the others.
    /// </summary>
    public class LCLFinalPaymentCheckBoxRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentLoadDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentPopUpDataListRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentSaveDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentShowDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentTdsDataListRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    /// <summary>
    /// TdsDataRequestVM and TdsDataListRequestVM are distinct types with identical members, and
    /// neither can be passed where the other is expected.
    /// </summary>
    public class LCLFinalPaymentTdsDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class LCLFinalPaymentgetSupplierInvoiceDetailRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }
}
