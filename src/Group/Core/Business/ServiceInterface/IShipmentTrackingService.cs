/*
 * Declares one call that maps a shipment tracking status request to a ShipmentTrackingList, with
 * both types written fully qualified.
 */
namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IShipmentTrackingService
    {
        EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList ShipmentTrackingList(EVDARIA.Group.Common.RequestModel.ShipmentTrackingRequestVM.ShipmentTrackingStatusRequestVM inputParameter);
    }
}
