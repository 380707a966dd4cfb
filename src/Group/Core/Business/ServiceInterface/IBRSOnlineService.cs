/*
 * Declares the BRS online service. Lookups for year, branch, month, bank account code and number,
 * date and batch each take one request model and return a typed list. The matched and unmatched
 * views of both CBS and bank rows share one request type. Three writes, MatchEntryData,
 * UnmatchUpdate and FreezeBRS, report through ErrorModelcs. SelectEntryData and UnmatchUpdate take
 * their entries as arrays of scalar arguments, not as a request model.
 */
using EVDARIA.Group.Common.RequestModel;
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

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IBRSOnlineService
    {
        BRSOnlineACYearList getACYear(BRSOnlineACYearRequestModel inputParameter);
        BRSOnlineACBranchList getACBranch(BRSOnlineACBranchRequestVM inputParameter);
        BRSOnlineMonthVMList getMonth(BRSOnlineACYearRequestModel inputParameter);
        BRSOnlineBankAccCodeList getBankAccCode(BRSOnlineBankAccCodeRequestVM inputParameter);
        BRSOnlineBankAccNumberList getBankAccNumber(BRSOnlineBankAccNumberRequestVM inputParameter);
        BRSOnlineDateList getDate(BRSOnlineDateRequestVM inputParameter);
        /// <summary>
        /// getShowData and getCBSShowData take the same BRSOnlineShowDataRequestVM, so one filled
        /// request fits both calls.
        /// </summary>
        BRSOnlineShowDataList getShowData(BRSOnlineShowDataRequestVM inputParameter);
        BRSOnlineCBSShowDataList getCBSShowData(BRSOnlineShowDataRequestVM inputParameter);
        ErrorModelcs MatchEntryData(BRSOnlineMatchEntryRequestVM inputParameter);
        /// <summary>
        /// Takes the same request model type as getACYear and getMonth and returns a
        /// BRSOnlineBatchIdList.
        /// </summary>
        BRSOnlineBatchIdList getBranchId(BRSOnlineACYearRequestModel inputParameter);
        /// <summary>
        /// Takes five single strings (Division, accntr, AUD_USER, BATCHID1, AUD_DATE) and twelve
        /// arrays. The arrays are independent parameters, so the signature enforces neither equal
        /// lengths nor non-null arrays, and any element-by-element pairing rests on the caller.
        /// </summary>
        BRSOnlineSelectEntryGridShowList SelectEntryData(string Division, string accntr, string AUD_USER, string[] REFNO, string[] CHQ_ADV_NO, string[] PARTY_COST_CODE, string[] CHQ_ADV_DATE, string[] VALUE_DATE, double[] CR_AMT, double[] DR_AMT, string[] hdnUniqueId, string[] IDCBS, string[] IDBANK, string BATCHID1, string[] SRNOBank, string[] SRNOCBS, string AUD_DATE);
        /// <summary>
        /// Takes six single strings, then ten arrays. BatchId is an array here, while
        /// SelectEntryData takes BATCHID1 as one string. Dates such as frmdate and VALUE_DATE
        /// travel as strings, so their format is not checked by the type system.
        /// </summary>
        ErrorModelcs UnmatchUpdate(string Division, string AcCntr, string frmdate, string audUser, string BankAccNo, string BankAccCd, string[] REFNO, string[] DESCRIPTION, string[] CHQ, string[] DATE, string[] VALUE_DATE, double[] CR_amt, double[] DR_amt, string[] SR_NO_BANK, string[] SR_NO_CBS, string[] BatchId);
        /// <summary>
        /// The four matched and unmatched getters all take BRSOnlineCBSMatchedRequestVM, so one
        /// filled request can serve every one of them.
        /// </summary>
        BRSOnlineCBSMatchedDataList getCBSMatched(BRSOnlineCBSMatchedRequestVM inputParameter);
        BRSOnlineCBSUnMatchedDataList getCBSUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter);
        BRSOnlineBankMatchedDataList getBankMatched(BRSOnlineCBSMatchedRequestVM inputParameter);
        BRSOnlineBankUnMatchedDataList getBankUnMatched(BRSOnlineCBSMatchedRequestVM inputParameter);
        ErrorModelcs FreezeBRS(BRSOnlineFreezeBRSRequestVM inputParameter);
    }
}
