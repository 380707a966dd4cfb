/*
 * Declares one data-access call that takes a ShipmentTrackingStatusRequestVM and returns a
 * ShipmentTrackingList. The file has no using directives, so both types are written with their
 * full namespaces.
 */
namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IShipmentTrackingRepository
    {
        EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList ShipmentTrackingList(Common.RequestModel.ShipmentTrackingRequestVM.ShipmentTrackingStatusRequestVM inputParameter);
    }
}
