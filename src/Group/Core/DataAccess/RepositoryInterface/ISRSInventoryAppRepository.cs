/*
 * Declares the SRS inventory app contract: grid, ref no, branch and ref id reads whose typed lists
 * are written fully qualified. It also has reject, approve and submit calls returning
 * ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.SRSInventoryAppRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ISRSInventoryAppRepository
    {
        Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppGridBindDataList GetSRSInvAppGridData(SRSInvAppGridBind sRSInvAppGridBind);
        Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppRefNoDataList GetSRSInvAppRefNoList(SRSInvAppRefNo sRSInvAppRefNo);
        /// <summary>
        /// Reject, approve and submit each take their own request type, and this contract does not
        /// order them.
        /// </summary>
        ErrorModelcs SaveSRSInvAppRejact(SRSInvAppRejact sRSInvAppRejact);
        ErrorModelcs SaveSRSInvApprove(SRSInvApprv sRSInvApprv);
        ErrorModelcs SaveSRSInvAppSubmit(SRSInvSubmit sRSInvSubmit);
        Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvBranchesDataList GetSRSInvBranches(SRSInvBranches sRSInvBranches);
        Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvRefIdDataList GetSRSInvRefId(SRSInvRefId sRSInvRefId);
    }
}
