/*
 * A data-free outer class scopes one nested shape that carries a division code.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ShipmentTrackingRequestVM
    {
        public class ShipmentTrackingStatusRequestVM
        {
            public string DivisionCode { get; set; }
        }
    }
}
