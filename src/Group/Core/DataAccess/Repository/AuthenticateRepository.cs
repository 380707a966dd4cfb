/*
 * Login-side repository in which every public method hands its single request object to the
 * inherited Execute and returns the result typed as that method's return type. No method adds
 * logic of its own, so which data comes back is decided by the request object and the type
 * argument given to Execute.
 */
using EVDARIA.Group.Common;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.Business;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AcYearVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AuthenticatedUserVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BranchCommonVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class AuthenticateRepository : GenericRepository, IAuthenticateRepository
    {
        /// <summary>
        /// Takes the concrete UnitOfWork, not IUnitOfWork, and passes it unchanged to the
        /// GenericRepository constructor.
        /// </summary>
        public AuthenticateRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public AuthenticatedUserList Authenticate(AuthenticateRequestModel inputParameter)
        {
            return Execute<AuthenticatedUserList>(inputParameter);
        }

        /// <summary>
        /// Authenticate, GetSessionData and AcYear all pass the same AuthenticateRequestModel type;
        /// they differ only in the type argument handed to Execute.
        /// </summary>
        public UserSessionModel GetSessionData(AuthenticateRequestModel inputParameter)
        {
            return Execute<UserSessionModel>(inputParameter);
        }

        public AcYearList AcYear(AuthenticateRequestModel inputParameter)
        {
            return Execute<AcYearList>(inputParameter);
        }

        public AuthenticatedVoucherDetailsList VoucherDeatils(Common.RequestModel.VoucherDetailsRequestVM inputParameter)
        {
            return Execute<AuthenticatedVoucherDetailsList>(inputParameter);
        }

        /// <summary>
        /// Returns an untyped DataTable, so callers must read columns by name with no compile-time
        /// shape.
        /// </summary>
        public System.Data.DataTable PickupgetItemForCnf(Common.RequestModel.pickupgetItemForCnfRequestVM inputParameter)
        {
            return Execute<System.Data.DataTable>(inputParameter);
        }

        /// <summary>
        /// In this class BranchCommonList names both this method and its response type; in type
        /// positions, such as Execute's argument, it resolves to the type.
        /// </summary>
        public BranchCommonList BranchCommonList(Common.RequestModel.BranchCommonRequestVM inputParameter)
        {
            return Execute<BranchCommonList>(inputParameter);
        }
    }
}
