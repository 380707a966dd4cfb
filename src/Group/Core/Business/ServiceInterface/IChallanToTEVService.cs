/*
 * Declares the challan-to-TEV service: three branch-style lookups, fleet, challan, grid and show
 * data lists, and a save returning ErrorModelcs. Each response type is a class nested inside its
 * VM container.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IChallanToTEVService
    {
        /// <summary>
        /// These three members share both the request type ChallanToTEVBranchDataRequestVM and the
        /// response type ChallanToTEVBranchDataList, so the signatures alone do not tell them
        /// apart.
        /// </summary>
        ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVLoadBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter);
        ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter);
        ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVAnctrDataList(ChallanToTEVBranchDataRequestVM inputParameter);
        ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList ChallanToTEVFleetDataList(ChallanToTEVFleetDataRequestVM inputParameter);
        ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList ChallanToTEVChallanDataList(ChallanToTEVChallanDataRequestVM inputParameter);
        ChallanToTEVGridDataVM.ChallanToTEVGridDataList ChallanToTEVGridDataList(ChallanToTEVGridDataRequestVM inputParameter);
        /// <summary>
        /// Takes the grid request type, but returns the show data list.
        /// </summary>
        ChallanToTEVshowDataVM.ChallanToTEVshowDataList ChallanToTEVshowDataList(ChallanToTEVGridDataRequestVM inputParameter);
        ErrorModelcs ChallanToTEVsaveData(ChallanToTEVsaveDataRequestVM inputParameter);
    }
}
