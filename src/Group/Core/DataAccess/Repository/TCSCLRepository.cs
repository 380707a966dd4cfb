/*
 * Forwards TCSCL requests to the inherited Execute<T>: branch flag, TCS detail, rate, TDS rate,
 * penalty, CNS data, a check and a save. GetTCSDTL is the one method that does more than a single
 * pass-through. It calls Execute five times on the same request object, each time with a different
 * string as the second argument, and returns the five typed results together as a tuple. The class
 * keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TCSCLRepository : GenericRepository, ITCSCLRepository
    {
        public TCSCLRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The method name says BranchFlag, but the result type is TCSCLTcsNoVM.TCSCLTcsNoList.
        /// </summary>
        public TCSCLTcsNoVM.TCSCLTcsNoList GetBranchFlag(GetLoginBrnFlagRequestModel getLoginBrnFlag)
        {
            return Execute<TCSCLTcsNoVM.TCSCLTcsNoList>(getLoginBrnFlag);
        }

        /// <summary>
        /// C# evaluates tuple elements left to right, so the five calls run in order from
        /// GetTCSDTL_1 to GetTCSDTL_5. If one throws, the later calls do not run and no partial
        /// tuple is returned. The elements have no names, so callers read Item1 to Item5, or
        /// deconstruct in the same order as the strings.
        /// </summary>
        public (TCSCLDTLDataVM.TCSCLDTLDataList, TCSCLDTLClnDataVM.TCSCLDTLClnDataList, TCSCLDTLHandlingVM.TCSCLDTLHandlingList, TCSCLDTLDDLYVM.TCSCLDTLDDLList, TCSCLDTLDCOLVM.TCSCLDCOLLList) GetTCSDTL(TCSDTLRequestModel tCSDTLRequestModel)
        {
            return (Execute<TCSCLDTLDataVM.TCSCLDTLDataList>(tCSDTLRequestModel, "GetTCSDTL_1"), Execute<TCSCLDTLClnDataVM.TCSCLDTLClnDataList>(tCSDTLRequestModel, "GetTCSDTL_2"), Execute<TCSCLDTLHandlingVM.TCSCLDTLHandlingList>(tCSDTLRequestModel, "GetTCSDTL_3"), Execute<TCSCLDTLDDLYVM.TCSCLDTLDDLList>(tCSDTLRequestModel, "GetTCSDTL_4"), Execute<TCSCLDTLDCOLVM.TCSCLDCOLLList>(tCSDTLRequestModel, "GetTCSDTL_5"));
        }

        public TCSCLRateVM.TCSCLRateList GetTCSRate(TCSCLRateRequestModel tCSCLRateRequestModel)
        {
            return Execute<TCSCLRateVM.TCSCLRateList>(tCSCLRateRequestModel);
        }

        /// <summary>
        /// The result type comes from LHPTdsrateVM, not from a TCSCL type.
        /// </summary>
        public LHPTdsrateVM.LHPTdsrateList GetTdsrate(TCSCLTdsRateRequestModel tCSCLTdsRateRequestModel)
        {
            return Execute<LHPTdsrateVM.LHPTdsrateList>(tCSCLTdsRateRequestModel);
        }

        public TCSCLPenaltyVM.TCSCLPenaltyList GetPenalty(TDSCLPenltyRequestModel tDSCLPenltyRequestModel)
        {
            return Execute<TCSCLPenaltyVM.TCSCLPenaltyList>(tDSCLPenltyRequestModel);
        }

        /// <summary>
        /// CkeckData and SaveData take the same TCSCLCheckSaveRequestModel and have identical
        /// bodies, so a change to that request type reaches both.
        /// </summary>
        public ErrorModelcs CkeckData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel)
        {
            return Execute<ErrorModelcs>(tCSCLCheckSaveRequestModel);
        }

        public ErrorModelcs SaveData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel)
        {
            return Execute<ErrorModelcs>(tCSCLCheckSaveRequestModel);
        }

        public TCSCLCnsDtlVM.TCSCLCnsDtlList GetCnsData(TCSCLCnsDataRequestModel tCSCLCnsDataRequestModel)
        {
            return Execute<TCSCLCnsDtlVM.TCSCLCnsDtlList>(tCSCLCnsDataRequestModel);
        }
    }
}
