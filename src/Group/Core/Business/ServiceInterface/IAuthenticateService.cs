/*
 * Declares the authentication service: one sign-in call that returns a user list paired with a
 * session model as a tuple, plus lookups for AcYear, voucher details, pickup items and branch
 * data, each taking a single request model.
 */
using EVDARIA.Group.Common;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AcYearVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AuthenticatedUserVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BranchCommonVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IAuthenticateService
    {
        (AuthenticatedUserList, UserSessionModel) Authenticate(AuthenticateRequestModel inputParameter);
        AcYearList AcYear(AuthenticateRequestModel inputParameter);
        AuthenticatedVoucherDetailsList VoucherDeatils(EVDARIA.Group.Common.RequestModel.VoucherDetailsRequestVM inputParameter);
        /// <summary>
        /// Returns an untyped DataTable, unlike its neighbours, so the columns come from whatever
        /// fills the table at run time.
        /// </summary>
        System.Data.DataTable PickupgetItemForCnf(EVDARIA.Group.Common.RequestModel.pickupgetItemForCnfRequestVM inputParameter);
        BranchCommonList BranchCommonList(EVDARIA.Group.Common.RequestModel.BranchCommonRequestVM inputParameter);
    }
}
