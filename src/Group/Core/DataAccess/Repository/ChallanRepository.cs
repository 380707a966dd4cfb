/*
 * Exposes challan-related data calls as typed methods. Each method hands its request object to the
 * inherited generic Execute and returns the result as the type it asks for, so the class adds no
 * logic or state of its own. GetclnToStn is the one method that makes several calls, gathering
 * four differently typed results into a single tuple.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNDateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNNOVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCNSCLNDtlVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetHandexpVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetclnToStnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.InOUTDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TCSLHCVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ChallanRepository : GenericRepository, IChallanRepository
    {
        /// <summary>
        /// The unit of work goes straight to the GenericRepository base. The class declares no
        /// fields, so anything shared between calls on one instance lives in that base.
        /// </summary>
        public ChallanRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Takes the same request type as GetclnToStn, so one filled-in GetclnToStnRequestModel can
        /// serve both calls.
        /// </summary>
        public ErrorModelcs VehNoChk(GetclnToStnRequestModel getclnToStnRequestModel)
        {
            return Execute<ErrorModelcs>(getclnToStnRequestModel);
        }

        public GetCNSCLNDtlList GetCNSCLNDtl(GetCNSCLNDtlRequestModel getCNSCLNDtlRequestModel)
        {
            return Execute<GetCNSCLNDtlList>(getCNSCLNDtlRequestModel);
        }

        public (GetclnToStnList, TCSLHCList, CLNList, CLNDateList) GetclnToStn(GetclnToStnRequestModel getclnToStnRequestModel)
        {
            // The four Execute calls run one after another, left to right, each with the same
            // request and a name ending in _1 to _4. If any call throws, the later ones are
            // skipped and no tuple is returned.
            return (Execute<GetclnToStnList>(getclnToStnRequestModel, "GetclnToStn_1"), Execute<TCSLHCList>(getclnToStnRequestModel, "GetclnToStn_2"), Execute<CLNList>(getclnToStnRequestModel, "GetclnToStn_3"), Execute<CLNDateList>(getclnToStnRequestModel, "GetclnToStn_4"));
        }

        public ErrorModelcs CheckSaveData(CheckSaveDataRequest checkSaveDataRequest)
        {
            return Execute<ErrorModelcs>(checkSaveDataRequest);
        }

        /// <summary>
        /// Same request type, return type and body as CheckSaveData, so anything that makes the two
        /// behave differently lies in the inherited Execute, not in this code.
        /// </summary>
        public ErrorModelcs SaveData(CheckSaveDataRequest checkSaveDataRequest)
        {
            return Execute<ErrorModelcs>(checkSaveDataRequest);
        }

        public ErrorModelcs SaveEWBCNS(SaveEWBCNSRequestModel saveEWBCNSRequestModel)
        {
            return Execute<ErrorModelcs>(saveEWBCNSRequestModel);
        }

        public InOUTDataList VEHInOutGetData(VEHInOutGetDataRequestModel RequestModel)
        {
            return Execute<InOUTDataList>(RequestModel);
        }

        public ErrorModelcs VEHINOUTSaveData(VEHINOUT_SaveDataRequestModel RequestModel)
        {
            return Execute<ErrorModelcs>(RequestModel);
        }

        public GETHANDEXPList GetHandFlag(ClnHandExp RequestModel)
        {
            return Execute<GETHANDEXPList>(RequestModel);
        }
    }
}
