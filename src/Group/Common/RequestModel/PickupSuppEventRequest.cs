/*
 * Four request shapes with no shared base type, each carrying one settable division code string
 * that defaults to null.
 */
namespace EVDARIA.Group.Common.RequestModel.PickupSuppEventRequestVM
{
    public class PickupSuppEventData
    {
        public string DivisionCode { get; set; }
    }

    public class PickupSuppEventGetData
    {
        public string DivisionCode { get; set; }
    }

    public class PickupSuppEventLoad
    {
        public string DivisionCode { get; set; }
    }

    public class PickupSuppEventSaveList
    {
        public string DivisionCode { get; set; }
    }
}
