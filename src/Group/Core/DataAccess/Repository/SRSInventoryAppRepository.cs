/*
 * Routes SRSInventoryApp requests to GenericRepository's Execute<T>. The grid, reference number,
 * branch and ref-id lookups return typed lists, and reject, approve and submit each return an
 * ErrorModelcs. The three write calls take distinct request types, so the compiler keeps one from
 * being sent as another. The list types carry a namespace path because the file imports
 * ResponseViewModel but not its SRSInventoryAppDataVM sub-namespace.
 */
using EVDARIA.Group.Common.RequestModel.SRSInventoryAppRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SRSInventoryAppRepository : GenericRepository, ISRSInventoryAppRepository
    {
        public SRSInventoryAppRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppGridBindDataList GetSRSInvAppGridData(SRSInvAppGridBind sRSInvAppGridBind)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppGridBindDataList>(sRSInvAppGridBind);
        }

        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppRefNoDataList GetSRSInvAppRefNoList(SRSInvAppRefNo sRSInvAppRefNo)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppRefNoDataList>(sRSInvAppRefNo);
        }

        /// <summary>
        /// Reject, approve and submit are independent calls. This class does not check that a
        /// submit happened before an approve or a reject.
        /// </summary>
        public ErrorModelcs SaveSRSInvAppRejact(SRSInvAppRejact sRSInvAppRejact)
        {
            return Execute<ErrorModelcs>(sRSInvAppRejact);
        }

        public ErrorModelcs SaveSRSInvApprove(SRSInvApprv sRSInvApprv)
        {
            return Execute<ErrorModelcs>(sRSInvApprv);
        }

        public ErrorModelcs SaveSRSInvAppSubmit(SRSInvSubmit sRSInvSubmit)
        {
            return Execute<ErrorModelcs>(sRSInvSubmit);
        }

        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvBranchesDataList GetSRSInvBranches(SRSInvBranches sRSInvBranches)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvBranchesDataList>(sRSInvBranches);
        }

        /// <summary>
        /// GetSRSInvRefId and GetSRSInvAppRefNoList are separate calls with separate request and
        /// result types.
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvRefIdDataList GetSRSInvRefId(SRSInvRefId sRSInvRefId)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvRefIdDataList>(sRSInvRefId);
        }
    }
}
