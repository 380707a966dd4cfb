/*
 * Declares milk-run item master operations: branch, supplier, wages and customer lookups that
 * return typed lists, and a save that returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterSupplierDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterWagesDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IMilkRunItemMasterService
    {
        MilkRunItemMasterBranchDataList MilkRunItemMasterBranchDataList(MilkRunItemMasterBranchDataRequestVM inputParameter);
        MilkRunItemMasterSupplierDataList MilkRunItemMasterSupplierDataList(MilkRunItemMasterSupplierDataRequestVM inputParameter);
        MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataList(MilkRunItemMasterWagesDataRequestVM inputParameter);
        /// <summary>
        /// Returns the same MilkRunItemMasterWagesDataList as the wages query above but takes
        /// MilkRunItemMasterWagesDataItemRequestVM, so two inputs fill one result shape.
        /// </summary>
        MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataItemList(MilkRunItemMasterWagesDataItemRequestVM inputParameter);
        ErrorModelcs MilkRunItemMasterSaveData(MilkRunItemMasterSaveDataRequestVM inputParameter);
        /// <summary>
        /// The method name drops the List suffix that its result type
        /// MilkRunItemMasterGetCustomerDataList carries.
        /// </summary>
        MilkRunItemMasterGetCustomerDataList MilkRunItemMasterGetCustomer(MilkRunItemMasterGetCustomerRequestVM inputParameter);
    }
}
