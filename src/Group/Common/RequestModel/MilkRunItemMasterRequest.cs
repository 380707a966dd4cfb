/*
 * Six independent request shapes each hold one settable division code string. None of them checks
 * its value, so null or empty codes reach consumers as given.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class MilkRunItemMasterBranchDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class MilkRunItemMasterGetCustomerRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class MilkRunItemMasterSaveDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class MilkRunItemMasterSupplierDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Differs from the next type only by name; both carry the same single field, and one cannot
    /// stand in for the other.
    /// </summary>
    public class MilkRunItemMasterWagesDataItemRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class MilkRunItemMasterWagesDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
