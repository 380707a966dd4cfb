/*
 * Provides the claim investigation form's lookups and its edit, CIF update and save actions, each
 * inside its own unit-of-work transaction. Every method opens a connection from the request's
 * DivisionCode and passes the request to the same-named claim investigation repository method. It
 * then maps the result with AutoMapper into a ClaimInvestigationFormResponseVM type or
 * ErrorModelcs and commits. Any exception, including one from opening the connection or from
 * mapping, causes a rollback and is rethrown. The three writing methods commit only after their
 * result has been mapped.
 */
#region using
using AutoMapper;
using System;

using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess;
#endregion using
namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// The service holds only the unit of work, the mapper and the repository, so calls share no
    /// data beyond the unit of work's connection state.
    /// </summary>
    public class ClaimInvestigationService: IClaimInvestigationService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IClaimInvestigationRepository _claimInvestigationRepository;

        #region Constructor
        public ClaimInvestigationService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved here before any connection exists. Each method must call
            // BeginCon on the same unit of work before using it.
            _claimInvestigationRepository = _unitOfWork.GetRepository<IClaimInvestigationRepository>();
        }
        #endregion Constructor

        //<summary>
        //objective: This function for Get Claim Investigation data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationCnsList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList ClaimInvestigationCnsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsRequestVM inputParameter)
        {
            try
            {
                // The CNS list lookup uses the caller's DivisionCode to pick the connection, as do
                // all other methods in this class.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList>(_claimInvestigationRepository.ClaimInvestigationCnsList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                // Rollback runs before the original exception is rethrown, so the caller sees the
                // repository or mapping error, not a wrapped one.
                _unitOfWork.Rollback();
                throw;
            }
        }

        //<summary>
        //objective: This function for Get Claim Investigation Recamt data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationRecamtList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList ClaimInvestigationRecamtList(ClaimInvestigationFormRequestVM.ClaimInvestigationRecamtRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The recovered-amount lookup is a separate request and response pair, with its
                // own committed transaction.
                ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList>(_claimInvestigationRepository.ClaimInvestigationRecamtList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Get Claim Investigation Edit data.
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs ClaimInvestigationEditData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter)
        {
            try
            {
                // EditData and UpdateCifData below take the same
                // ClaimInvestigationEditDataRequestVM. They differ only in the repository method
                // they call.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);

                // The edit outcome is mapped into ErrorModelcs before Commit, so a mapping failure
                // rolls back the edit.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_claimInvestigationRepository.ClaimInvestigationEditData(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Update CIF data.
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs ClaimInvestigationUpdateCifData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter)
        {
            try
            {
                // The CIF update opens its own transaction, independent of any edit done by an
                // earlier call.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);

                // As with the edit, the update is committed only after its result has been mapped
                // to ErrorModelcs.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_claimInvestigationRepository.ClaimInvestigationUpdateCifData(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Claim Investigation CNS Details List  data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationCnsDetailsList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList ClaimInvestigationCnsDetailsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsDetailsRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The details lookup uses a request type separate from the CNS list lookup and
                // maps into ClaimInvestigationCnsDetailsList.
                ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList>(_claimInvestigationRepository.ClaimInvestigationCnsDetailsList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Claim Investigation Save data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationSaveResponseVM
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM claimInvestigationSave(ClaimInvestigationFormRequestVM.ClaimInvestigationSaveRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Unlike the edit and update, the save maps into ClaimInvestigationSaveResponseVM
                // rather than ErrorModelcs. The write is still committed only after that mapping
                // succeeds.
                ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM>(_claimInvestigationRepository.claimInvestigationSave(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for  Claim Investigation Cns ChasisNo List  data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationChasisNoList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList ClaimInvestigationChasisNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationChasisNoRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The chassis number lookup follows the same open, query, map, commit path.
                ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList>(_claimInvestigationRepository.ClaimInvestigationChasisNoList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Root Cause List  data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationRootCauseList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList ClaimInvestigationRootCauseList(ClaimInvestigationFormRequestVM.ClaimInvestigationRootCauseRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The root cause list is read and mapped inside its own transaction.
                ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList>(_claimInvestigationRepository.ClaimInvestigationRootCauseList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for CNS No List data.
        //Arguments:inputParameter
        //returns: ClaimInvestigationCNSNoList
        //</summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList ClaimInvestigationCNSNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsNORequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The CNS number list is the last lookup. It is keyed by
                // ClaimInvestigationCnsNORequestVM and mapped into ClaimInvestigationCNSNoList.
                ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList responseViewModel = _mapper.Map<ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList>(_claimInvestigationRepository.ClaimInvestigationCNSNoList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
