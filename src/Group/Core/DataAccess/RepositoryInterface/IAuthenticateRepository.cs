/*
 * Declares the authentication repository contract: user authentication, session data, accounting
 * years, voucher details, pickup items for confirmation and a branch list. Authentication, session
 * data and accounting years all take AuthenticateRequestModel, so one request object can drive
 * those three calls. The other three methods take request models from Common.RequestModel.
 */
using EVDARIA.Group.Common;
using EVDARIA.Group.Core.Business;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AcYearVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AuthenticatedUserVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BranchCommonVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IAuthenticateRepository
    {
        AuthenticatedUserList Authenticate(AuthenticateRequestModel inputParameter);
        UserSessionModel GetSessionData(AuthenticateRequestModel inputParameter);
        AcYearList AcYear(AuthenticateRequestModel inputParameter);
        AuthenticatedVoucherDetailsList VoucherDeatils(Common.RequestModel.VoucherDetailsRequestVM inputParameter);
        /// <summary>
        /// Returns an untyped DataTable, unlike the typed lists elsewhere in this interface, so
        /// callers read its columns by name.
        /// </summary>
        System.Data.DataTable PickupgetItemForCnf(Common.RequestModel.pickupgetItemForCnfRequestVM inputParameter);
        BranchCommonList BranchCommonList(Common.RequestModel.BranchCommonRequestVM inputParameter);
    }
}
