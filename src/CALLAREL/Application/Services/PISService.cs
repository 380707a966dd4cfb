/*
 * Reads PIS lookup data and saves PIS records, delegating each call to a repository obtained from
 * the shared unit of work. Each public method follows the same sequence: pass the request's
 * DivisionCode to BeginCon, run one repository call, map its result to the response type with
 * AutoMapper, then commit and return the mapped object. An exception at any of these steps sends
 * control to Rollback, and the exception is then rethrown unchanged. Every method on an instance
 * works through the same unit of work and repository, so calls on one instance share that state.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.PISRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// PIS Service class
    /// </summary>
    public class PISService : IPISService
    {
        #region Variables
        /// <summary>
        /// IUnitOfWork
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// IMapper
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// pIS Repository
        /// </summary>
        private readonly IPISRepository _pISRepository;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public PISService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            // The unit of work is assigned before the repository lookup below, because the
            // repository is resolved from this same instance.
            _unitOfWork = unitOfWork;
            // The mapper converts each repository result into the response type the calling method
            // returns.
            _mapper = mapper;
            // The repository is resolved once per service instance, not per call, so every method
            // uses a repository that came from the same unit of work it later begins and commits.
            _pISRepository = _unitOfWork.GetRepository<IPISRepository>();
        }
        #endregion

        #region Get PIS AccountNos
        /// <summary>
        /// Get PIS accountNos
        /// </summary>
        /// <param name="pISAccountNo">PISAccountNo</param>
        /// <returns><see cref="PISAccountNoDataList"/> object</returns>
        public PISAccountNoDataList GetPISAccountNos(PISAccountNo pISAccountNo)
        {
            // The DivisionCode read and BeginCon sit inside the try as well. A null request or a
            // failed BeginCon therefore also reaches the Rollback below.
            try
            {
                // BeginCon receives the request's DivisionCode before any repository work, so the
                // query runs only after the unit of work has been started for that division.
                _unitOfWork.BeginCon(pISAccountNo.DivisionCode);
                // Mapping runs before Commit. If AutoMapper throws, the commit is skipped and the
                // catch rolls back.
                var result = _mapper.Map<PISAccountNoDataList>(_pISRepository.GetPISAccountNos(pISAccountNo));
                // Commit runs even though this call only reads data, which closes what BeginCon
                // opened. If Commit throws, the catch rolls back and the caller gets the exception
                // instead of the result.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // Any exception type leads here, whether it comes from BeginCon, the repository,
                // the mapper or Commit.
                _unitOfWork.Rollback();
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller sees where the failure actually happened.
                throw;
            }
        }
        #endregion

        #region Get PIS Bankcodes
        /// <summary>
        /// Get PIS BankCodes
        /// </summary>
        /// <param name="pISBankCode">PISBankCode</param>
        /// <returns><see cref="PISBankCodeDataList"/> object</returns>
        public PISBankCodeDataList GetPISBankCodes(PISBankCode pISBankCode)
        {
            try
            {
                _unitOfWork.BeginCon(pISBankCode.DivisionCode);
                // This uses the same begin, map, commit sequence as GetPISAccountNos. The
                // bank-code result is mapped to PISBankCodeDataList before the unit of work is
                // committed.
                var result = _mapper.Map<PISBankCodeDataList>(_pISRepository.GetPISBankCodes(pISBankCode));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // A failure while fetching or mapping bank codes rolls back the unit of work
                // before the exception propagates.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get PIS BankCode Detail
        /// <summary>
        /// Get PIS BankType Details
        /// </summary>
        /// <param name="pISBankDtl">PISBankDtl</param>
        /// <returns><see cref="PISBankDtlDataList"/> object</returns>
        public PISBankDtlDataList GetPISBankDetails(PISBankDtl pISBankDtl)
        {
            try
            {
                _unitOfWork.BeginCon(pISBankDtl.DivisionCode);
                // The repository's bank detail result becomes a PISBankDtlDataList. A mapping
                // failure still reaches Rollback because the mapping happens before Commit.
                var result = _mapper.Map<PISBankDtlDataList>(_pISRepository.GetPISBankDetails(pISBankDtl));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get PIS ChequeType 
        /// <summary>
        /// Get PIS Cheque Type
        /// </summary>
        /// <param name="pISChequeDetail">PISChequeDetail</param>
        /// <returns><see cref="PISChequeDataList"/> object</returns>
        public PISChequeDataList GetPISChequeDetail(PISChequeDetail pISChequeDetail)
        {
            try
            {
                _unitOfWork.BeginCon(pISChequeDetail.DivisionCode);
                // The cheque detail result is mapped to PISChequeDataList inside the try, so
                // Commit is reached only if both the query and the mapping succeed.
                var result = _mapper.Map<PISChequeDataList>(_pISRepository.GetPISChequeDetail(pISChequeDetail));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get PIS Customers
        /// <summary>
        /// Get PIS Customers
        /// </summary>
        /// <param name="pISCustomers">PISCustomers</param>
        /// <returns><see cref="PISCustomersDataList"/> object</returns>
        public PISCustomersDataList GetPISCustomers(PISCustomers pISCustomers)
        {
            try
            {
                _unitOfWork.BeginCon(pISCustomers.DivisionCode);
                // The customer result is mapped to PISCustomersDataList before Commit, keeping
                // this method's order identical to the other PIS reads.
                var result = _mapper.Map<PISCustomersDataList>(_pISRepository.GetPISCustomers(pISCustomers));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get PIS Data Show
        /// <summary>
        /// Get PIS Data Show
        /// </summary>
        /// <param name="pISShow">PISShow</param>
        /// <returns><see cref="PISShowDataList"/> object</returns>
        public PISShowDataList GetPISDataShow(PISShow pISShow)
        {
            try
            {
                _unitOfWork.BeginCon(pISShow.DivisionCode);
                // The result of GetPISDataShow is mapped to PISShowDataList, and the mapped object
                // is returned only after Commit succeeds.
                var result = _mapper.Map<PISShowDataList>(_pISRepository.GetPISDataShow(pISShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get PIS Refno
        /// <summary>
        /// Get PIS Refno
        /// </summary>
        /// <param name="pISRefno">PISRefno</param>
        /// <returns><see cref="PISRefnoData"/> object</returns>
        public PISRefnoData GetPISRefno(PISRefno pISRefno)
        {
            try
            {
                _unitOfWork.BeginCon(pISRefno.DivisionCode);
                // This returns a single PISRefnoData rather than a list type. It is otherwise
                // mapped and committed in the same order as the list methods.
                var result = _mapper.Map<PISRefnoData>(_pISRepository.GetPISRefno(pISRefno));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Save PIS
        /// <summary>
        /// Save PIS
        /// </summary>
        /// <param name="pISSave">PISSave</param>
        /// <returns><see cref="EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs"/> object</returns>
        public EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs SavePIS(PISSave pISSave)
        {
            try
            {
                // SavePIS starts its unit of work from pISSave.DivisionCode, like the read
                // methods.
                _unitOfWork.BeginCon(pISSave.DivisionCode);
                // The save result is mapped to the fully qualified ErrorModelcs from the Group
                // ResponseViewModel namespace before Commit. A mapping failure therefore rolls
                // back the save call's unit of work.
                var result = _mapper.Map<EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs>(_pISRepository.SavePIS(pISSave));
                // For the save, this Commit is the only step after SavePIS that completes the unit
                // of work. Any exception before it goes to Rollback instead.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // The rollback covers the save call as well as the reads, then rethrows so the
                // caller never receives a partial result.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
