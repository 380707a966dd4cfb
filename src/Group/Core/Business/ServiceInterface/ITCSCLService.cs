/*
 * Declares the TCSCL contract: a login branch flag read, a detail read that returns five lists
 * together as a tuple, rate, Tdsrate and penalty reads, a check, a save and a Cns data read.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ITCSCLService
    {
        /// <summary>
        /// Takes GetLoginBrnFlagRequestModel but returns a TCSCLTcsNoList, so the response type
        /// does not follow the method name.
        /// </summary>
        TCSCLTcsNoVM.TCSCLTcsNoList GetBranchFlag(GetLoginBrnFlagRequestModel getLoginBrnFlag);
        (TCSCLDTLDataVM.TCSCLDTLDataList, TCSCLDTLClnDataVM.TCSCLDTLClnDataList, TCSCLDTLHandlingVM.TCSCLDTLHandlingList, TCSCLDTLDDLYVM.TCSCLDTLDDLList, TCSCLDTLDCOLVM.TCSCLDCOLLList) GetTCSDTL(TCSDTLRequestModel tCSDTLRequestModel);
        TCSCLRateVM.TCSCLRateList GetTCSRate(TCSCLRateRequestModel tCSCLRateRequestModel);
        /// <summary>
        /// Its response type comes from the LHPTdsrateVM container rather than from a TCSCL one.
        /// </summary>
        LHPTdsrateVM.LHPTdsrateList GetTdsrate(TCSCLTdsRateRequestModel tCSCLTdsRateRequestModel);
        TCSCLPenaltyVM.TCSCLPenaltyList GetPenalty(TDSCLPenltyRequestModel tDSCLPenltyRequestModel);
        /// <summary>
        /// CkeckData and SaveData take the same TCSCLCheckSaveRequestModel and both return
        /// ErrorModelcs. The interface does not require the check to be called before the save.
        /// </summary>
        ErrorModelcs CkeckData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel);
        ErrorModelcs SaveData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel);
        TCSCLCnsDtlVM.TCSCLCnsDtlList GetCnsData(TCSCLCnsDataRequestModel tCSCLCnsDataRequestModel);
    }
}
