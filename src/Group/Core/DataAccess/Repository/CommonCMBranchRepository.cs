/*
 * Supplies region, controlling, Accntr and branch lookups in two styles. The Get methods return a
 * raw DataTable or a CommonCMBranchCntrList, while the CM-prefixed methods all return
 * CMBranchList. Every method forwards its request model unchanged to the inherited Execute.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CommonCMBranchCntrVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class CommonCMBranchRepository : GenericRepository, ICommonCMBranchRepository
    {
        public CommonCMBranchRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// System.Data.DataTable is written out in full here, but it is the same type as the
        /// DataTable that GetBranch returns through the using directive.
        /// </summary>
        public System.Data.DataTable GetRegion(CommonCMBranchRegionRequestVM inputParameter)
        {
            return Execute<System.Data.DataTable>(inputParameter);
        }

        public CommonCMBranchCntrList GetControlling(CommonCMBranchControllingRequestVM inputParameter)
        {
            return Execute<CommonCMBranchCntrList>(inputParameter);
        }

        public DataTable GetBranch(CommonCMBranchBrnRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public CMBranchList CMGetRegion(CommonCMBranchRegionRequest1VM dataRequestModel)
        {
            return Execute<CMBranchList>(dataRequestModel);
        }

        /// <summary>
        /// Reuses the request type of GetControlling but asks Execute for a CMBranchList instead of
        /// a CommonCMBranchCntrList, so the same request can yield either shape.
        /// </summary>
        public CMBranchList CMGetControlling(CommonCMBranchControllingRequestVM dataRequestModel)
        {
            return Execute<CMBranchList>(dataRequestModel);
        }

        public CMBranchList CMGetAccntr(CommonCMBranchAccntrRequest1VM dataRequestModel)
        {
            return Execute<CMBranchList>(dataRequestModel);
        }

        public CMBranchList CMGetBranch(CommonCMBranchBrnRequest1VM dataRequestModel)
        {
            return Execute<CMBranchList>(dataRequestModel);
        }

        public DataTable GetBranchList(CommonCMBranchGetBranchListRequestVM dataRequestModel)
        {
            return Execute<DataTable>(dataRequestModel);
        }
    }
}
