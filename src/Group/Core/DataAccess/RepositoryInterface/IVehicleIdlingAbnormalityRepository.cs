/*
 * Declares the data-access contract for vehicle idling abnormalities: a branch bind list, region,
 * branch and data lists, and a save that returns ErrorModelcs. The region, branch and data request
 * and list types are the same ones the approval interface uses.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IVehicleIdlingAbnormalityRepository
    {
        /// <summary>
        /// Takes the same VehicleIdlingAbnormalityBranchDataRequestVM as
        /// VehicleIdlingAbnormalityBranchDataList but returns
        /// VehicleIdlingAbnormalityBranchBindList, so one request object fits both calls.
        /// </summary>
        VehicleIdlingAbnormalityBranchBindList VehicleIdlingAbnormalityBindList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter);
        VehicleIdlingAbnormalityRegionDataList VehicleIdlingAbnormalityRegionDataList(VehicleIdlingAbnormalityRegionDataRequestVM inputParameter);
        VehicleIdlingAbnormalityBranchDataList VehicleIdlingAbnormalityBranchDataList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter);
        VehicleIdlingAbnormalityDataList VehicleIdlingAbnormalityDataList(VehicleIdlingAbnormalityRequestDataVM inputParameter);
        ErrorModelcs VehicleIdlingAbnormalitySaveData(VehicleIdlingAbnormalitySaveDataRequestVM inputParameter);
    }
}
