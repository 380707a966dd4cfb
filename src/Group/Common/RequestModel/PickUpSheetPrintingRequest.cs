/*
 * Five request shapes each hold just a division code string. Nothing checks the value, so an empty
 * or null code passes through as is.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class PickUpSheetPrintingCustomerDetailsRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PickUpSheetPrintingGetBranchRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PickUpSheetPrintingPickDetailsRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PickUpSheetPrintingPrintMrnRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PickUpSheetPrintingPrintPickupRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
