/*
 * Three reads return typed lists for PickupSuppEvent data, get data and load data.
 * GetPickupSuppEventSave takes a PickupSuppEventSaveList and returns ErrorModelcs despite its Get
 * prefix.
 */
using EVDARIA.Group.Common.RequestModel.PickupSuppEventRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickupSuppEventDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IPickupSuppEventRepository
    {
        PickupSuppEventsDataList GetPickupSuppEventData(PickupSuppEventData pickupSuppEventData);
        PickupSuppEventGetDataList GetPickupSuppEventGetData(PickupSuppEventGetData pickupSuppEventGetData);
        PickupSuppEventLoadDataList GetPickupSuppEventLoadData(PickupSuppEventLoad pickupSuppEventLoad);
        ErrorModelcs GetPickupSuppEventSave(PickupSuppEventSaveList pickupSuppEventSaveList);
    }
}
