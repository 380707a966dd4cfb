/*
 * Declares the SrsInventoryReq contract: six reads for branches, fuel branches, grid rows,
 * reference numbers, supplier codes and tyre quantities, plus one save. Response types are written
 * as Core.DataAccess..., which resolves to EVDARIA.Group.Core because the enclosing namespace sits
 * inside EVDARIA.Group.
 */
using EVDARIA.Group.Common.RequestModel.SrsInventoryReqRequestVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ISrsInventoryReqService
    {
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqBranchDataList GetSrsInventoryReqBranches(SrsInventoryReqBranches srsInventoryReqBranches);
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList GetSrsInventoryReqFuelBranches(SrsInventoryReqFuelBRN srsInventoryReqFuelBRN);
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqGridDataList GetSrsInventoryReqGrid(SrsInventoryReqGrid srsInventoryReqGrid);
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList GetSrsInventoryReqRefNo(SrsInventoryReqRefNo srsInventoryReqRefNo);
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList GetSrsInventoryReqSuppCode(SrsInventoryReqSuppCode srsInventoryReqSuppCode);
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList GetSrsInventoryReqTyreAlloyQty(SrsInventoryReqTYREALLOWQTY srsInventoryReqTYREALLOWQTY);
        /// <summary>
        /// The save takes SrsInventoryReqSaveList and returns SrsInventoryReqSaveList1, a different
        /// type. The two names differ only by the trailing digit, so check which one you mean when
        /// editing.
        /// </summary>
        Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSaveList1 SrsInventoryReqSaveData(SrsInventoryReqSaveList srsInventoryReqSave);
    }
}
