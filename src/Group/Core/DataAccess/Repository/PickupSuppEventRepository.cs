/*
 * Sends PickupSuppEvent requests through the inherited Execute<T>. Three reads return typed lists
 * and a save returns an ErrorModelcs. Despite its Get prefix, GetPickupSuppEventSave takes a
 * PickupSuppEventSaveList and returns ErrorModelcs, the same result type the save calls in these
 * repositories use.
 */
using EVDARIA.Group.Common.RequestModel.PickupSuppEventRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickupSuppEventDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PickupSuppEventRepository : GenericRepository, IPickupSuppEventRepository
    {
        public PickupSuppEventRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The result type is PickupSuppEventsDataList, with an s after Event, and is distinct from
        /// the GetData and LoadData list types.
        /// </summary>
        public PickupSuppEventsDataList GetPickupSuppEventData(PickupSuppEventData pickupSuppEventData)
        {
            return Execute<PickupSuppEventsDataList>(pickupSuppEventData);
        }

        public PickupSuppEventGetDataList GetPickupSuppEventGetData(PickupSuppEventGetData pickupSuppEventGetData)
        {
            return Execute<PickupSuppEventGetDataList>(pickupSuppEventGetData);
        }

        public PickupSuppEventLoadDataList GetPickupSuppEventLoadData(PickupSuppEventLoad pickupSuppEventLoad)
        {
            return Execute<PickupSuppEventLoadDataList>(pickupSuppEventLoad);
        }

        public ErrorModelcs GetPickupSuppEventSave(PickupSuppEventSaveList pickupSuppEventSaveList)
        {
            return Execute<ErrorModelcs>(pickupSuppEventSaveList);
        }
    }
}
