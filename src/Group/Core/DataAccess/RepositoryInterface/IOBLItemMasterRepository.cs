/*
 * Declares the OBL item master contract: data, branch code, customer and DtWages lists, a search,
 * and a save returning ErrorModelcs. Each member has its own request model.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterDtWagesVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IOBLItemMasterRepository
    {
        OBLItemMasterGetDataList OBLItemMasterGetDataList(OBLItemMasterGetDataRequestVM inputParameter);
        OBLItemMasterGetBranchCodeList OBLItemMasterGetBranchCodeList(OBLItemMasterGetBranchCodeRequestVM inputParameter);
        OBLItemMasterGetCustomerList OBLItemMasterGetCustomerList(OBLItemMasterGetCustomerRequestVM inputParameter);
        OBLItemMasterDtWagesList OBLItemMasterDtWagesList(OBLItemMasterDtWagesRequestVM inputParameter);
        /// <summary>
        /// The search returns OBLItemMasterDtWagesList, the same type as the DtWages list, so code
        /// consuming one result can consume the other; only the request type differs.
        /// </summary>
        OBLItemMasterDtWagesList OBLItemMasterSearchList(OBLItemMasterSearchRequestVM inputParameter);
        ErrorModelcs OBLItemMasterSaveData(OBLItemMasterSaveDataRequestVM inputParameter);
    }
}
