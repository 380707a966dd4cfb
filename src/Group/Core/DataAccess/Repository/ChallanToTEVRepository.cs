/*
 * Gathers the data calls for the Challan-to-TEV screen. Each method forwards its request view
 * model unchanged to the inherited Execute and returns the typed list or ErrorModelcs that Execute
 * yields. The class keeps no state; the unit of work given to the constructor goes to the
 * GenericRepository base.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ChallanToTEVRepository : GenericRepository, IChallanToTEVRepository
    {
        public ChallanToTEVRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The three branch methods share one request type, one result type and identical bodies,
        /// so a caller can fill a single ChallanToTEVBranchDataRequestVM for any of them. Whatever
        /// differs between the three is not decided in this class.
        /// </summary>
        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVLoadBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(inputParameter);
        }

        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(inputParameter);
        }

        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVAnctrDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(inputParameter);
        }

        public ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList ChallanToTEVFleetDataList(ChallanToTEVFleetDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList>(inputParameter);
        }

        public ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList ChallanToTEVChallanDataList(ChallanToTEVChallanDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList>(inputParameter);
        }

        public ChallanToTEVGridDataVM.ChallanToTEVGridDataList ChallanToTEVGridDataList(ChallanToTEVGridDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVGridDataVM.ChallanToTEVGridDataList>(inputParameter);
        }

        /// <summary>
        /// Takes the grid's request type rather than a type of its own, so a request built for
        /// ChallanToTEVGridDataList can be reused here to get the show-data list.
        /// </summary>
        public ChallanToTEVshowDataVM.ChallanToTEVshowDataList ChallanToTEVshowDataList(ChallanToTEVGridDataRequestVM inputParameter)
        {
            return Execute<ChallanToTEVshowDataVM.ChallanToTEVshowDataList>(inputParameter);
        }

        public ErrorModelcs ChallanToTEVsaveData(ChallanToTEVsaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
