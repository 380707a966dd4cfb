/*
 * Six request shapes each carry only a division code string. Instances share no state and no base
 * type, so a code set on one instance does not appear in another.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class OBLItemMasterDtWagesRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class OBLItemMasterGetBranchCodeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class OBLItemMasterGetCustomerRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class OBLItemMasterGetDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class OBLItemMasterSaveDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class OBLItemMasterSearchRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
