/*
 * Handles sign-in and a few shared lookups (accounting years, voucher details, pickup items for
 * Cnf and a branch list) through one repository, with AutoMapper shaping each result. Authenticate
 * differs from the rest in two ways. It loads session data only when the mapped user result has no
 * Error, and on any exception it rolls back and returns (null, null) instead of rethrowing. The
 * other methods begin with the request's DivisionCode, map, commit and rethrow after a rollback.
 */
using AutoMapper;
using EVDARIA.Group.Common;
using EVDARIA.Group.Core.Business;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AcYearVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.AuthenticatedUserVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BranchCommonVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM;


namespace EVDARIA.Group.Application.Services
{
    public class AuthenticateService : IAuthenticateService
    {
        private readonly IUnitOfWork _unitOfWork;
        IMapper _mapper;
        /// <summary>
        /// Resolved from the unit of work in the constructor, so its calls share the unit of work
        /// that the methods begin, commit and roll back.
        /// </summary>
        private readonly IAuthenticateRepository _authenticateRepository;
        

        public AuthenticateService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _authenticateRepository = _unitOfWork.GetRepository<IAuthenticateRepository>();
        }

        /// <summary>
        /// Returns the user result together with the session. The session is null whenever the user
        /// result carries an Error.
        /// </summary>
        public (AuthenticatedUserList, UserSessionModel) Authenticate(AuthenticateRequestModel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Stays null unless the credential check yields no Error, so a caller can receive
                // (userVM, null).
                UserSessionModel userSession = null;
                
                AuthenticatedUserList userVM = _mapper.Map<AuthenticatedUserList>(_authenticateRepository.Authenticate(inputParameter));
                
                // Example: if the repository reports a failed sign-in, userVM.Error is set,
                // GetSessionData is skipped, and the result is (userVM, null). If Error is null,
                // both repository calls run before the single Commit.
                if (userVM.Error == null)
                {
                    userSession = _mapper.Map<UserSessionModel>(_authenticateRepository.GetSessionData(inputParameter));
                }
                // One Commit covers both the credential check and the session read.
                _unitOfWork.Commit();
                return (userVM, userSession);
            }
            catch (System.Exception)
            {
                // The exception is not rethrown, so control falls through to the return below.
                _unitOfWork.Rollback();
            }
            // A caller detects a failure from the null user result, because no exception
            // propagates from this method.
            return (null, null);

        }

        /// <summary>
        /// Takes the same request model as Authenticate, so only the fields it needs, such as
        /// DivisionCode, have to be filled in.
        /// </summary>
        public AcYearList AcYear(AuthenticateRequestModel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                AcYearList yearList = _mapper.Map<AcYearList>(_authenticateRepository.AcYear(inputParameter));
                _unitOfWork.Commit();
                return yearList;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                // Unlike Authenticate, this method and the ones after it rethrow after the
                // rollback.
                throw;
            }
        }

        public AuthenticatedVoucherDetailsList VoucherDeatils(EVDARIA.Group.Common.RequestModel.VoucherDetailsRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                AuthenticatedVoucherDetailsList result = _mapper.Map<AuthenticatedVoucherDetailsList>(_authenticateRepository.VoucherDeatils(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public System.Data.DataTable PickupgetItemForCnf(EVDARIA.Group.Common.RequestModel.pickupgetItemForCnfRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The repository result goes through the mapper even though the target is a
                // DataTable, so a DataTable map must be configured.
                System.Data.DataTable result = _mapper.Map<System.Data.DataTable>(_authenticateRepository.PickupgetItemForCnf(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public BranchCommonList BranchCommonList(EVDARIA.Group.Common.RequestModel.BranchCommonRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapped, committed and returned in the same sequence as the other lookups.
                BranchCommonList branchCommonList = _mapper.Map<BranchCommonList>(_authenticateRepository.BranchCommonList(inputParameter));
                _unitOfWork.Commit();
                return branchCommonList;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
