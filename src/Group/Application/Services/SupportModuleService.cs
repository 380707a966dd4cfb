/*
 * Each method passes a support module request to the repository in the same order: BeginCon with
 * the request's DivisionCode, one matching repository call, an AutoMapper map of its result,
 * Commit, then return. An exception in any of those steps (opening, the repository call, mapping
 * or committing) leads to Rollback and is rethrown with a bare throw, which keeps its original
 * stack trace. No method here has a second way of opening the connection; every one goes through
 * BeginCon. The repository is taken from the unit of work once, in the constructor, so all calls
 * on an instance share that unit of work and repository.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.SupportModuleRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SupportModuleVM;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Holds no state beyond the three fields set in the constructor, and request objects reach the
    /// repository unchanged.
    /// </summary>
    public class SupportModuleService : ISupportModuleService
    {
        /// <summary>
        /// The methods use only BeginCon, Commit and Rollback on this object. GetRepository is
        /// called on it once, in the constructor.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Assigned only in the constructor although not marked readonly. It turns each repository
        /// result into the method's declared return type.
        /// </summary>
        private IMapper _mapper;
        private readonly ISupportModuleRepository _supportModuleRepository;
        public SupportModuleService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Resolved in the constructor, before any method has called BeginCon for a division.
            // Each method later opens that division's connection on the same unit of work.
            _supportModuleRepository = _unitOfWork.GetRepository<ISupportModuleRepository>();
        }
        public GetactivityList GetActivity(SupportModuleActivity inputParameter)
        {
            try
            {
                // Opened inside the try, so a failure to open for the given DivisionCode also
                // reaches the Rollback below.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping happens before Commit, so a repository result that AutoMapper fails to
                // map to GetactivityList is rolled back rather than committed.
                var viewModelResult = _mapper.Map<GetactivityList>(_supportModuleRepository.GetActivity(inputParameter));
                // If Commit throws, the catch still calls Rollback, and the caller receives the
                // exception rather than a result.
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Takes the same SupportModuleActivity input as GetActivity but calls GetActivity2 on the
        /// repository and maps to GetactivityList2, in its own BeginCon and Commit cycle.
        /// </summary>
        public GetactivityList2 GetActivity2(SupportModuleActivity inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetactivityList2>(_supportModuleRepository.GetActivity2(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public GetUserDtlList GetUserDtl(SupportModuleUserDtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetUserDtlList>(_supportModuleRepository.GetUserDtl(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public GetUserAccessDtlList GetUserAccessDtl(SupportModuleUserAccessDtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetUserAccessDtlList>(_supportModuleRepository.GetUserAccessDtl(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Maps to ErrorModelcs, as GetTableSave, GetAddNewSave, GetPerformActSave and
        /// GetSupportModuleAppApprove also do. For all five, the result is mapped and then
        /// committed exactly like the list-returning methods.
        /// </summary>
        public ErrorModelcs GetUserSave(SupportModuleUserSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<ErrorModelcs>(_supportModuleRepository.GetUserSave(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public GetTableNameList GetTables(SupportModulesTableNameFetch inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetTableNameList>(_supportModuleRepository.GetTables(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Each call is its own BeginCon and Commit cycle. A caller that uses GetTables and then
        /// GetColumns therefore goes through two separate cycles on the unit of work.
        /// </summary>
        public GetColumnNameList GetColumns(SupportModuleColumnfetch inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetColumnNameList>(_supportModuleRepository.GetColumns(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Nothing in the input is checked before it reaches the repository, and whatever the
        /// repository returns goes straight to the mapper.
        /// </summary>
        public ErrorModelcs GetTableSave(SupportModuleTableSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<ErrorModelcs>(_supportModuleRepository.GetTableSave(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs GetAddNewSave(SupportModuleAddNewSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<ErrorModelcs>(_supportModuleRepository.GetAddNewSave(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public ErrorModelcs GetPerformActSave(SupportModulePerformActSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<ErrorModelcs>(_supportModuleRepository.GetPerformActSave(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// DivisionCode is read here only to open the connection. The repository still receives the
        /// whole input object, DivisionCode included.
        /// </summary>
        public GetTranShowList GetTranShow(SupportModuleTranShow inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetTranShowList>(_supportModuleRepository.GetTranShow(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public GetActivityInputList GetActivityInput(SupportModuleActivityInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetActivityInputList>(_supportModuleRepository.GetActivityInput(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same sequence, mapping the repository result to GetFetchTicketList. A failure at any
        /// step rolls back before the exception leaves the method.
        /// </summary>
        public GetFetchTicketList GetFetchTicket(SupportModuleFetchTicket inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetFetchTicketList>(_supportModuleRepository.GetFetchTicket(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public GetActivityAppShowList GetActivityAppShow(SupportModuleAppShow inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetActivityAppShowList>(_supportModuleRepository.GetActivityAppShow(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same sequence, mapping to GetActivityAppSelList. Commit runs only after the repository
        /// call and the mapping have both returned.
        /// </summary>
        public GetActivityAppSelList GetActivityAppSel(SupportModuleAppSel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<GetActivityAppSelList>(_supportModuleRepository.GetActivityAppSel(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Like every catch in this class, this one takes any Exception type, rolls back and
        /// rethrows with a bare throw, so the caller sees the original exception.
        /// </summary>
        public ErrorModelcs GetSupportModuleAppApprove(SupportModuleAppApprove inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var viewModelResult = _mapper.Map<ErrorModelcs>(_supportModuleRepository.GetSupportModuleAppApprove(inputParameter));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
