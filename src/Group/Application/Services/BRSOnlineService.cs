/*
 * Exposes bank reconciliation reads and updates as thin wrappers over one repository taken from an
 * injected unit of work. Each public method follows the same order. It calls BeginCon with a
 * division code from the request, calls the repository method of the same name, and maps the
 * result with AutoMapper into a response list or an ErrorModelcs. It then calls Commit and returns
 * the mapped value. Any exception, including one raised while mapping, leads to Rollback and is
 * rethrown unchanged.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACYearVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccNumberVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankMatchedDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankUnMatchedDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBatchIdVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSMatchedDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSShowDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSUnMatchedDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineDateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineMonthVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineSelectEntryGridShowVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineShowDataVM;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// BRS online service
    /// </summary>
    public class BRSOnlineService : IBRSOnlineService
    {
        #region private variables
        /// <summary>
        /// Private variable for unit of work
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// private variable for mapper 
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// Private Variable for BRS online repository
        /// </summary>
        private readonly IBRSOnlineRepository _bRSOnlineRepository;
        #endregion


        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="unitOfWork"> unit of work</param>
        /// <param name="mapper"> mapper configuration</param>
        public BRSOnlineService(IUnitOfWork unitOfWork,
                                IMapper mapper)
        {
            // The unit of work is kept because every method brackets its repository call with
            // BeginCon, Commit and Rollback on this same object.
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is fetched once, here, from the same unit of work that the methods
            // later begin and commit, rather than being injected separately.
            _bRSOnlineRepository = _unitOfWork.GetRepository<IBRSOnlineRepository>();
        }

        /// <summary>
        /// To Get Ac Year Details
        /// </summary>
        public BRSOnlineACYearList getACYear(BRSOnlineACYearRequestModel inputParameter)
        {
            try
            {
                // BeginCon runs first, so the repository call below runs only after the unit of
                // work has been started for this division code.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getACYear(inputParameter);
                // Mapping sits inside the try and before Commit, so a mapping failure also ends in
                // Rollback and no half-built result is returned.
                var dataViewModel = _mapper.Map<BRSOnlineACYearList>(dataView);
                // Commit is called even though this method only reads, which keeps every method in
                // the class on the same begin, commit or rollback lifecycle.
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                // Rollback runs for any exception type raised after the try is entered, whether it
                // comes from BeginCon, the repository or the mapper.
                _unitOfWork.Rollback();
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the repository or mapper error rather than a wrapped one.
                throw;
            }
        }

        /// <summary>
        /// To Get Ac Branch Details
        /// </summary>
        public BRSOnlineACBranchList getACBranch(BRSOnlineACBranchRequestVM inputParameter)
        {
            try
            {
                // Here the division arrives as divCode and is turned into text with ToString
                // before it is passed to BeginCon, unlike the DivisionCode string used by most
                // other methods.
                _unitOfWork.BeginCon(inputParameter.divCode.ToString());
                var dataView = _bRSOnlineRepository.getACBranch(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineACBranchList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get Month Details
        /// </summary>
        public BRSOnlineMonthVMList getMonth(BRSOnlineACYearRequestModel inputParameter)
        {
            try
            {
                // This takes the same request type as getACYear and uses its DivisionCode the same
                // way, but calls a different repository method and maps to the month list.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getMonth(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineMonthVMList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get OnlineBankAccCode Details
        /// </summary>
        public BRSOnlineBankAccCodeList getBankAccCode(BRSOnlineBankAccCodeRequestVM inputParameter)
        {
            try
            {
                // BeginCon receives DivisionCode as given by the caller, and the service makes no
                // null or empty check on it.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getBankAccCode(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineBankAccCodeList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get OnlineBankAccNumber Details
        /// </summary>
        public BRSOnlineBankAccNumberList getBankAccNumber(BRSOnlineBankAccNumberRequestVM inputParameter)
        {
            try
            {
                // The whole request object goes to the repository unchanged after BeginCon; the
                // service reads only DivisionCode from it.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getBankAccNumber(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineBankAccNumberList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get OnlineDate Details
        /// </summary>
        public BRSOnlineDateList getDate(BRSOnlineDateRequestVM inputParameter)
        {
            try
            {
                // This follows the same bracket as the methods above, with the date list as the
                // mapping target.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getDate(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineDateList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get ShowData Details gridbindgetRecord
        /// </summary>
        public BRSOnlineShowDataList getShowData(BRSOnlineShowDataRequestVM inputParameter)
        {
            try
            {
                // Like getACBranch, this converts divCode with ToString before BeginCon.
                _unitOfWork.BeginCon(inputParameter.divCode.ToString());
                var dataView = _bRSOnlineRepository.getShowData(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineShowDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get CBSShowData Details gridbind
        /// </summary>
        public BRSOnlineCBSShowDataList getCBSShowData(BRSOnlineShowDataRequestVM inputParameter)
        {
            try
            {
                // This takes the same request type and divCode handling as getShowData, but calls
                // getCBSShowData and maps to BRSOnlineCBSShowDataList, so one request shape serves
                // two grids.
                _unitOfWork.BeginCon(inputParameter.divCode.ToString());
                var dataView = _bRSOnlineRepository.getCBSShowData(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineCBSShowDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Match Entry Data
        /// </summary>
        public ErrorModelcs MatchEntryData(BRSOnlineMatchEntryRequestVM inputParameter)
        {
            try
            {
                // The matching operation's outcome is mapped to ErrorModelcs rather than to a data
                // list. Commit after mapping is what keeps any changes the repository made.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.MatchEntryData(inputParameter);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get BatchId Details 
        /// </summary>
        public BRSOnlineBatchIdList getBranchId(BRSOnlineACYearRequestModel inputParameter)
        {
            try
            {
                // This uses the same request type as getACYear and getMonth. The result is mapped
                // to BRSOnlineBatchIdList even though the method is named getBranchId.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getBranchId(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineBatchIdList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This method takes loose parameters instead of a request model: scalar values plus many
        /// arrays of strings and doubles. The service passes them on as they are and checks neither
        /// nulls nor array lengths.
        /// </summary>
        public BRSOnlineSelectEntryGridShowList SelectEntryData(string Division, string accntr, string AUD_USER, string[] REFNO, string[] CHQ_ADV_NO, string[] PARTY_COST_CODE, string[] CHQ_ADV_DATE, string[] VALUE_DATE, double[] CR_AMT, double[] DR_AMT, string[] hdnUniqueId, string[] IDCBS, string[] IDBANK, string BATCHID1, string[] SRNOBank, string[] SRNOCBS, string AUD_DATE)
        {
            try
            {
                // The Division parameter plays the role that DivisionCode plays in the
                // request-model methods.
                _unitOfWork.BeginCon(Division);
                // Every argument is forwarded unchanged and in the same order, so any change to
                // the repository signature must be mirrored in this call.
                var dataView = _bRSOnlineRepository.SelectEntryData(Division, accntr, AUD_USER, REFNO, CHQ_ADV_NO, PARTY_COST_CODE, CHQ_ADV_DATE, VALUE_DATE, CR_AMT, DR_AMT, hdnUniqueId, IDCBS, IDBANK, BATCHID1, SRNOBank, SRNOCBS, AUD_DATE);
                var dataViewModel = _mapper.Map<BRSOnlineSelectEntryGridShowList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This update also takes loose parallel arrays, including the CR_amt and DR_amt doubles
        /// and the SR_NO_BANK and SR_NO_CBS arrays. Its outcome comes back as an ErrorModelcs.
        /// </summary>
        public ErrorModelcs UnmatchUpdate(string Division, string AcCntr, string frmdate, string audUser, string BankAccNo, string BankAccCd, string[] REFNO, string[] DESCRIPTION, string[] CHQ, string[] DATE, string[] VALUE_DATE, double[] CR_amt, double[] DR_amt, string[] SR_NO_BANK, string[] SR_NO_CBS, string[] BatchId)
        {
            try
            {
                _unitOfWork.BeginCon(Division);
                // As in SelectEntryData, arguments are forwarded unchanged in order. A repository
                // failure rolls back the whole unit of work.
                var dataView = _bRSOnlineRepository.UnmatchUpdate(Division, AcCntr, frmdate, audUser, BankAccNo, BankAccCd, REFNO, DESCRIPTION, CHQ, DATE, VALUE_DATE, CR_amt, DR_amt, SR_NO_BANK, SR_NO_CBS, BatchId);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// To Get CBSMatched Details
        /// </summary>
        public BRSOnlineCBSMatchedDataList getCBSMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            try
            {
                // The matched and unmatched queries for both the CBS side and the bank side take
                // this same request type. They differ only in the repository method called and the
                // list type mapped to.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getCBSMatched(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineCBSMatchedDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get getCBSUnMatched Details
        /// </summary>
        public BRSOnlineCBSUnMatchedDataList getCBSUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            try
            {
                // The unmatched CBS query uses the same DivisionCode bracket as its matched
                // counterpart.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getCBSUnMatched(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineCBSUnMatchedDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get getBankMatched Details
        /// </summary>
        public BRSOnlineBankMatchedDataList getBankMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            try
            {
                // The bank-side matched query uses the same request type as the CBS-side queries.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getBankMatched(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineBankMatchedDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To Get getBankUnMatched Details
        /// </summary>
        public BRSOnlineBankUnMatchedDataList getBankUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            try
            {
                // The bank-side unmatched query completes the set of four queries that share one
                // request model.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.getBankUnMatched(inputParameter);
                var dataViewModel = _mapper.Map<BRSOnlineBankUnMatchedDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// To FreezeBRS
        /// </summary>
        public ErrorModelcs FreezeBRS(BRSOnlineFreezeBRSRequestVM inputParameter)
        {
            try
            {
                // The freeze operation reports its outcome through ErrorModelcs. Its changes are
                // committed only after that mapping succeeds.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _bRSOnlineRepository.FreezeBRS(inputParameter);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


    }
}
