/*
 * Exposes one call that hands a shipment tracking status request to the inherited Execute<T> and
 * returns the ShipmentTrackingList it produces.
 */
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ShipmentTrackingRepository : GenericRepository, IShipmentTrackingRepository
    {
        public ShipmentTrackingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// No using covers these types, so they are written with namespace paths. The path
        /// Common.RequestModel resolves through the enclosing EVDARIA.Group namespace.
        /// </summary>
        public EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList ShipmentTrackingList(Common.RequestModel.ShipmentTrackingRequestVM.ShipmentTrackingStatusRequestVM inputParameter)
        {
            return Execute<EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList>(inputParameter);
        }
    }
}
