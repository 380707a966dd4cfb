/*
 * Defines the driver payment request types for the bank code, grid, branch, export, pay mode and
 * save calls. All six carry only a DivisionCode string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class DriverPaymentBankCodeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class DriverPaymentBindGridDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class DriverPaymentDrpBranchRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class DriverPaymentExportDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class DriverPaymentPayModeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class DriverPaymentSaveDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
