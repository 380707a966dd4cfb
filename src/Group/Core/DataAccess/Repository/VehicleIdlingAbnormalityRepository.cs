/*
 * Serves the vehicle idling abnormality entry screen through five pass-through calls to the
 * inherited Execute. Four return lists: branch bind, region, branch and main data. One save
 * returns ErrorModelcs. The region, branch and data models are shared with the approval
 * repository, and the class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class VehicleIdlingAbnormalityRepository : GenericRepository, IVehicleIdlingAbnormalityRepository
    {
        /// <summary>
        /// Nothing beyond forwarding, so calls may come in any order.
        /// </summary>
        public VehicleIdlingAbnormalityRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Takes the same branch request type as VehicleIdlingAbnormalityBranchDataList below but
        /// asks Execute for BranchBindList, so only the generic argument tells the two calls apart.
        /// </summary>
        public VehicleIdlingAbnormalityBranchBindList VehicleIdlingAbnormalityBindList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityBranchBindList>(inputParameter);
        }

        public VehicleIdlingAbnormalityRegionDataList VehicleIdlingAbnormalityRegionDataList(VehicleIdlingAbnormalityRegionDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityRegionDataList>(inputParameter);
        }

        public VehicleIdlingAbnormalityBranchDataList VehicleIdlingAbnormalityBranchDataList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityBranchDataList>(inputParameter);
        }

        public VehicleIdlingAbnormalityDataList VehicleIdlingAbnormalityDataList(VehicleIdlingAbnormalityRequestDataVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityDataList>(inputParameter);
        }

        /// <summary>
        /// The save request type is separate from the approval one, though both return
        /// ErrorModelcs.
        /// </summary>
        public ErrorModelcs VehicleIdlingAbnormalitySaveData(VehicleIdlingAbnormalitySaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
