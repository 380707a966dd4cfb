/*
 * Repository for the BRSOnline screens, where each method forwards its input to the inherited
 * Execute and returns the result under its declared type. Most methods take one request object;
 * several share a request type and differ only in the result type requested, such as getACYear,
 * getMonth and getBranchId. SelectEntryData and UnmatchUpdate instead take loose scalars and
 * parallel arrays and bundle them into an anonymous object. MatchEntryData, UnmatchUpdate and
 * FreezeBRS return ErrorModelcs rather than a data list.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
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

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class BRSOnlineRepository : GenericRepository, IBRSOnlineRepository
    {
        /// <summary>
        /// Passes the concrete UnitOfWork unchanged to the GenericRepository constructor.
        /// </summary>
        public BRSOnlineRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public BRSOnlineACYearList getACYear(BRSOnlineACYearRequestModel inputParameter)
        {
            return Execute<BRSOnlineACYearList>(inputParameter);
        }

        public BRSOnlineACBranchList getACBranch(BRSOnlineACBranchRequestVM inputParameter)
        {
            return Execute<BRSOnlineACBranchList>(inputParameter);
        }

        /// <summary>
        /// Uses the same request type as getACYear but asks Execute for BRSOnlineMonthVMList.
        /// </summary>
        public BRSOnlineMonthVMList getMonth(BRSOnlineACYearRequestModel inputParameter)
        {
            return Execute<BRSOnlineMonthVMList>(inputParameter);
        }

        public BRSOnlineBankAccCodeList getBankAccCode(BRSOnlineBankAccCodeRequestVM inputParameter)
        {
            return Execute<BRSOnlineBankAccCodeList>(inputParameter);
        }

        public BRSOnlineBankAccNumberList getBankAccNumber(BRSOnlineBankAccNumberRequestVM inputParameter)
        {
            return Execute<BRSOnlineBankAccNumberList>(inputParameter);
        }

        public BRSOnlineDateList getDate(BRSOnlineDateRequestVM inputParameter)
        {
            return Execute<BRSOnlineDateList>(inputParameter);
        }

        public BRSOnlineShowDataList getShowData(BRSOnlineShowDataRequestVM inputParameter)
        {
            return Execute<BRSOnlineShowDataList>(inputParameter);
        }

        /// <summary>
        /// Shares BRSOnlineShowDataRequestVM with getShowData; only the requested result type,
        /// BRSOnlineCBSShowDataList, differs.
        /// </summary>
        public BRSOnlineCBSShowDataList getCBSShowData(BRSOnlineShowDataRequestVM inputParameter)
        {
            return Execute<BRSOnlineCBSShowDataList>(inputParameter);
        }

        /// <summary>
        /// Returns ErrorModelcs rather than a list, so the caller gets an outcome object, not rows.
        /// </summary>
        public ErrorModelcs MatchEntryData(BRSOnlineMatchEntryRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Despite its name, this returns BRSOnlineBatchIdList, built from the same request type as
        /// getACYear and getMonth.
        /// </summary>
        public BRSOnlineBatchIdList getBranchId(BRSOnlineACYearRequestModel inputParameter)
        {
            return Execute<BRSOnlineBatchIdList>(inputParameter);
        }

        /// <summary>
        /// Wraps all arguments in an anonymous object whose member names are inferred from the
        /// parameter names, so renaming a parameter renames the member Execute receives. The arrays
        /// are passed as given; nothing here checks that they have matching lengths, or turns null
        /// into empty.
        /// </summary>
        public BRSOnlineSelectEntryGridShowList SelectEntryData(string Division, string accntr, string AUD_USER, string[] REFNO, string[] CHQ_ADV_NO, string[] PARTY_COST_CODE, string[] CHQ_ADV_DATE, string[] VALUE_DATE, double[] CR_AMT, double[] DR_AMT, string[] hdnUniqueId, string[] IDCBS, string[] IDBANK, string BATCHID1, string[] SRNOBank, string[] SRNOCBS, string AUD_DATE)
        {
            return Execute<BRSOnlineSelectEntryGridShowList>(new { Division, accntr, AUD_USER, REFNO, CHQ_ADV_NO, PARTY_COST_CODE, CHQ_ADV_DATE, VALUE_DATE, CR_AMT, DR_AMT, hdnUniqueId, IDCBS, IDBANK, BATCHID1, SRNOBank, SRNOCBS, AUD_DATE });
        }

        /// <summary>
        /// Bundles arguments into an anonymous object like SelectEntryData, so member names such as
        /// CR_amt follow the parameter spelling exactly, including case. Arrays pass through
        /// unchecked and the result comes back as ErrorModelcs.
        /// </summary>
        public ErrorModelcs UnmatchUpdate(string Division, string AcCntr, string frmdate, string audUser, string BankAccNo, string BankAccCd, string[] REFNO, string[] DESCRIPTION, string[] CHQ, string[] DATE, string[] VALUE_DATE, double[] CR_amt, double[] DR_amt, string[] SR_NO_BANK, string[] SR_NO_CBS, string[] BatchId)
        {
            return Execute<ErrorModelcs>(new { Division, AcCntr, frmdate, audUser, BankAccNo, BankAccCd, REFNO, DESCRIPTION, CHQ, DATE, VALUE_DATE, CR_amt, DR_amt, SR_NO_BANK, SR_NO_CBS, BatchId });
        }

        /// <summary>
        /// The four matched and unmatched lookups all take BRSOnlineCBSMatchedRequestVM; only the
        /// result type asked of Execute decides which list comes back.
        /// </summary>
        public BRSOnlineCBSMatchedDataList getCBSMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            return Execute<BRSOnlineCBSMatchedDataList>(inputParameter);
        }

        public BRSOnlineCBSUnMatchedDataList getCBSUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            return Execute<BRSOnlineCBSUnMatchedDataList>(inputParameter);
        }

        public BRSOnlineBankMatchedDataList getBankMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            return Execute<BRSOnlineBankMatchedDataList>(inputParameter);
        }

        public BRSOnlineBankUnMatchedDataList getBankUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter)
        {
            return Execute<BRSOnlineBankUnMatchedDataList>(inputParameter);
        }

        /// <summary>
        /// Returns ErrorModelcs, like the other methods here that don't yield a data list.
        /// </summary>
        public ErrorModelcs FreezeBRS(BRSOnlineFreezeBRSRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
