/*
 * Declares region, controlling, Accntr and branch lookups in two styles: GetRegion, GetBranch and
 * GetBranchList return a DataTable, while GetControlling and the CM-prefixed methods return typed
 * lists.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CommonCMBranchCntrVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ICommonCMBranchRepository
    {
        System.Data.DataTable GetRegion(CommonCMBranchRegionRequestVM inputParameter);
        CommonCMBranchCntrList GetControlling(CommonCMBranchControllingRequestVM inputParameter);
        DataTable GetBranch(CommonCMBranchBrnRequestVM inputParameter);
        CMBranchList CMGetRegion(CommonCMBranchRegionRequest1VM dataRequestModel);
        /// <summary>
        /// Takes the same CommonCMBranchControllingRequestVM as GetControlling but returns
        /// CMBranchList instead of CommonCMBranchCntrList.
        /// </summary>
        CMBranchList CMGetControlling(CommonCMBranchControllingRequestVM dataRequestModel);
        CMBranchList CMGetAccntr(CommonCMBranchAccntrRequest1VM dataRequestModel);
        CMBranchList CMGetBranch(CommonCMBranchBrnRequest1VM dataRequestModel);
        DataTable GetBranchList(CommonCMBranchGetBranchListRequestVM dataRequestModel);
    }
}
