/*
 * Forwards EVDARIA summary requests to the inherited Execute<T> and returns each result unchanged.
 * The calls cover fleet branch and fleet number lists, three Chk calls, a grid summary, an enroute
 * SRS check, a MNF/TRPTYP data call and a save. The result types are written as qualified names
 * such as EVDARIASummaryFleetBranchVM.FleetBranchList. The three Chk calls and the save all return
 * ErrorModelcs. The class holds no state of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TCISummaryRepository : GenericRepository, ITCISummaryRepository
    {
        public TCISummaryRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public EVDARIASummaryFleetBranchVM.FleetBranchList GetFleetBranch(EVDARIASummaryRequesFleetBranchtVM inputParameter)
        {
            return Execute<EVDARIASummaryFleetBranchVM.FleetBranchList>(inputParameter);
        }

        /// <summary>
        /// The result type is spelled FleetDetailrList and must match the name declared under
        /// EVDARIASummaryFleetNoVM.
        /// </summary>
        public EVDARIASummaryFleetNoVM.FleetDetailrList EVDARIASummaryGetFleetNo(EVDARIASummaryRequestFleetNoVM inputParameter)
        {
            return Execute<EVDARIASummaryFleetNoVM.FleetDetailrList>(inputParameter);
        }

        /// <summary>
        /// Each of the three Chk calls takes its own request type, and all three return
        /// ErrorModelcs.
        /// </summary>
        public ErrorModelcs EVDARIASummaryChkVehInsp(EVDARIASummaryRequestChkVehIspVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs EVDARIASummaryChkFasttagAmt(EVDARIASummaryRequestChkFasttagAmtVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs EVDARIASummaryChkDriverCharged(EVDARIASummaryRequestChkDriverChargedVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList EVDARIASummaryGridSummaryList(EVDARIASummaryRequestGVSummaryDataVM inputParameter)
        {
            return Execute<EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList>(inputParameter);
        }

        /// <summary>
        /// This method carries the TCI prefix rather than EVDARIASummary. It returns a single
        /// EVDARIASummaryChkEnrouteSRS, not a list.
        /// </summary>
        public EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS TCIchkEnrouteSRSGetChkPenalty(EVDARIASummaryRequestChkEnrouteSRSVM inputParameter)
        {
            return Execute<EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS>(inputParameter);
        }

        public EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata EVDARIASummaryGetMNFGetTRPTYPdata(EVDARIASummaryRequestGetMNFGetTRPTYPVM inputParameter)
        {
            return Execute<EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata>(inputParameter);
        }

        public ErrorModelcs EVDARIASummarySaveData(EVDARIASummaryRequestSaveDataVMcs inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
