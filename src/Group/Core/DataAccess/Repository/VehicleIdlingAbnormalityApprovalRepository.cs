/*
 * Serves the approval side of vehicle idling abnormality with six pass-through calls to the
 * inherited Execute. Region, branch and main data reuse the same request and response types as the
 * non-approval repository, so a change to those models affects both. Extra data, GPS data and a
 * save returning ErrorModelcs have approval-only types. No state is kept between calls.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalData1VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalGpsDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class VehicleIdlingAbnormalityApprovalRepository : GenericRepository, IVehicleIdlingAbnormalityApprovalRepository
    {
        /// <summary>
        /// Only the base constructor runs, so the repository is ready once built.
        /// </summary>
        public VehicleIdlingAbnormalityApprovalRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Region and branch lookups share their request and result types with
        /// VehicleIdlingAbnormalityRepository; only the method names differ.
        /// </summary>
        public VehicleIdlingAbnormalityRegionDataList VehicleIdlingAbnormalityApprovalRegionDataList(VehicleIdlingAbnormalityRegionDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityRegionDataList>(inputParameter);
        }

        public VehicleIdlingAbnormalityBranchDataList VehicleIdlingAbnormalityApprovalBranchDataList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityBranchDataList>(inputParameter);
        }

        public VehicleIdlingAbnormalityDataList VehicleIdlingAbnormalityApprovalDataList(VehicleIdlingAbnormalityRequestDataVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityDataList>(inputParameter);
        }

        /// <summary>
        /// The method name equals its return type name, VehicleIdlingAbnormalityDataList1, which is
        /// legal in C# because one is a member and the other a type.
        /// </summary>
        public VehicleIdlingAbnormalityDataList1 VehicleIdlingAbnormalityDataList1(VehicleIdlingAbnormalityApprovalData1RequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityDataList1>(inputParameter);
        }

        /// <summary>
        /// Approval saves go in through a request type separate from the non-approval save, while
        /// the outcome comes back in the same ErrorModelcs shape.
        /// </summary>
        public ErrorModelcs VehicleIdlingAbnormalityApprovalSaveData(VehicleIdlingAbnormalityApprovalSaveDataVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The GPS data request and list types come only from the approval namespaces imported
        /// above.
        /// </summary>
        public VehicleIdlingAbnormalityApprovalGpsDataList VehicleIdlingAbnormalityApprovalGpsDataList(VehicleIdlingAbnormalityApprovalGpsDataRequestVM inputParameter)
        {
            return Execute<VehicleIdlingAbnormalityApprovalGpsDataList>(inputParameter);
        }
    }
}
