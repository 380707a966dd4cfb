/*
 * Defines three request types, each carrying only a DivisionCode string and nothing else.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class VoucherDetailsRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class pickupgetItemForCnfRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class BranchCommonRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
