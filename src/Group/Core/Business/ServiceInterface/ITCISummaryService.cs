/*
 * Declares the summary contract: fleet branch and fleet number reads, three checks and a save that
 * each return ErrorModelcs, a grid summary read, an enroute penalty check and a GetMNFGetTRPTYP
 * read. Response types are nested classes reached through their container, for example
 * EVDARIASummaryFleetBranchVM.FleetBranchList.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ITCISummaryService
    {
        EVDARIASummaryFleetBranchVM.FleetBranchList GetFleetBranch(EVDARIASummaryRequesFleetBranchtVM inputParameter);
        EVDARIASummaryFleetNoVM.FleetDetailrList EVDARIASummaryGetFleetNo(EVDARIASummaryRequestFleetNoVM inputParameter);
        /// <summary>
        /// The three Chk members have the same ErrorModelcs return type as the save, so check
        /// results and save results arrive in the same model.
        /// </summary>
        ErrorModelcs EVDARIASummaryChkVehInsp(EVDARIASummaryRequestChkVehIspVM inputParameter);
        ErrorModelcs EVDARIASummaryChkFasttagAmt(EVDARIASummaryRequestChkFasttagAmtVM inputParameter);
        ErrorModelcs EVDARIASummaryChkDriverCharged(EVDARIASummaryRequestChkDriverChargedVM inputParameter);
        EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList EVDARIASummaryGridSummaryList(EVDARIASummaryRequestGVSummaryDataVM inputParameter);
        EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS TCIchkEnrouteSRSGetChkPenalty(EVDARIASummaryRequestChkEnrouteSRSVM inputParameter);
        EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata EVDARIASummaryGetMNFGetTRPTYPdata(EVDARIASummaryRequestGetMNFGetTRPTYPVM inputParameter);
        ErrorModelcs EVDARIASummarySaveData(EVDARIASummaryRequestSaveDataVMcs inputParameter);
    }
}
