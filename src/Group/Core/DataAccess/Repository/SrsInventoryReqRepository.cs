/*
 * Forwards SRS inventory request lookups and a save to the inherited Execute<T>, returning each
 * result unchanged. The lookups cover branches, fuel branches, the grid, the reference number,
 * SuppCode and TYREALLOWQTY. The result types live in ResponseViewModel.SrsInventoryReqDataVM,
 * which has no using here, so each one is written as
 * Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM..., a path that resolves through the
 * enclosing EVDARIA.Group namespace. The class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.SrsInventoryReqRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SrsInventoryReqRepository : GenericRepository, ISrsInventoryReqRepository
    {
        public SrsInventoryReqRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqBranchDataList GetSrsInventoryReqBranches(SrsInventoryReqBranches srsInventoryReqBranches)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqBranchDataList>(srsInventoryReqBranches);
        }

        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList GetSrsInventoryReqFuelBranches(SrsInventoryReqFuelBRN srsInventoryReqFuelBRN)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList>(srsInventoryReqFuelBRN);
        }

        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqGridDataList GetSrsInventoryReqGrid(SrsInventoryReqGrid srsInventoryReqGrid)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqGridDataList>(srsInventoryReqGrid);
        }

        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList GetSrsInventoryReqRefNo(SrsInventoryReqRefNo srsInventoryReqRefNo)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList>(srsInventoryReqRefNo);
        }

        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList GetSrsInventoryReqSuppCode(SrsInventoryReqSuppCode srsInventoryReqSuppCode)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList>(srsInventoryReqSuppCode);
        }

        /// <summary>
        /// The method name says TyreAlloyQty while the request and result types say TYREALLOWQTY,
        /// so search by the type names to find every use.
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList GetSrsInventoryReqTyreAlloyQty(SrsInventoryReqTYREALLOWQTY srsInventoryReqTYREALLOWQTY)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList>(srsInventoryReqTYREALLOWQTY);
        }

        /// <summary>
        /// The request type is SrsInventoryReqSaveList and the result type is
        /// SrsInventoryReqSaveList1. They are two distinct types whose names differ only by the
        /// trailing 1. Swapping them changes which type Execute is asked to produce.
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSaveList1 SrsInventoryReqSaveData(SrsInventoryReqSaveList srsInventoryReqSave)
        {
            return Execute<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSaveList1>(srsInventoryReqSave);
        }
    }
}
