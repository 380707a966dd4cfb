/*
 * Sends MilkRunItemMaster requests through GenericRepository's Execute<T>. Branch, supplier, wages
 * and customer lookups return typed lists, and saving returns an ErrorModelcs. The wages lookup
 * has two entry points with different request types but one result type, so callers of either
 * receive a MilkRunItemMasterWagesDataList. The class adds no checks, caching or exception
 * handling between the caller and Execute.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterSupplierDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterWagesDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class MilkRunItemMasterRepository : GenericRepository, IMilkRunItemMasterRepository
    {
        public MilkRunItemMasterRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public MilkRunItemMasterBranchDataList MilkRunItemMasterBranchDataList(MilkRunItemMasterBranchDataRequestVM inputParameter)
        {
            return Execute<MilkRunItemMasterBranchDataList>(inputParameter);
        }

        public MilkRunItemMasterSupplierDataList MilkRunItemMasterSupplierDataList(MilkRunItemMasterSupplierDataRequestVM inputParameter)
        {
            return Execute<MilkRunItemMasterSupplierDataList>(inputParameter);
        }

        public MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataList(MilkRunItemMasterWagesDataRequestVM inputParameter)
        {
            return Execute<MilkRunItemMasterWagesDataList>(inputParameter);
        }

        /// <summary>
        /// Differs from MilkRunItemMasterWagesDataList only in taking a
        /// MilkRunItemMasterWagesDataItemRequestVM. Changing the shared result type affects both
        /// methods.
        /// </summary>
        public MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataItemList(MilkRunItemMasterWagesDataItemRequestVM inputParameter)
        {
            return Execute<MilkRunItemMasterWagesDataList>(inputParameter);
        }

        /// <summary>
        /// The save result is an ErrorModelcs, and the lookups above are not re-run here after a
        /// save.
        /// </summary>
        public ErrorModelcs MilkRunItemMasterSaveData(MilkRunItemMasterSaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public MilkRunItemMasterGetCustomerDataList MilkRunItemMasterGetCustomer(MilkRunItemMasterGetCustomerRequestVM inputParameter)
        {
            return Execute<MilkRunItemMasterGetCustomerDataList>(inputParameter);
        }
    }
}
