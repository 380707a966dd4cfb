/*
 * Declares the milk run customer contract. Four reads return untyped DataTables and the item data
 * bound read returns a typed list. The submit, update and button submit actions return
 * ErrorModelcs. Every request model is nested in MilkRunCustomerRequestVM.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunCustomerItemDataBoundVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IMilkRunCustomerRepository
    {
        DataTable getMilkRunCustomerDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqCustomerDtl inputParameter);
        DataTable getMilkRunCustomerBillDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqBillDtl inputParameter);
        DataTable getMilkRunCustomerShowData(MilkRunCustomerRequestVM.MilkRunCustomerReqShow inputParameter);
        DataTable getMilkRunCustomerAddRowData(MilkRunCustomerRequestVM.MilkRunCustomerReq inputParameter);
        MilkRunCustomerItemDataBoundList getMilkRunCustomerItemDataBoundData(MilkRunCustomerRequestVM.MilkRunCustomerReqItemDataBound inputParameter);
        /// <summary>
        /// The three write calls have distinct request types, and the contract sets no order among
        /// submit, update and button submit.
        /// </summary>
        ErrorModelcs MilkRunCustomerSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqSubmit inputParameter);
        ErrorModelcs MilkRunCustomerUpdateData(MilkRunCustomerRequestVM.MilkRunCustomerReqUpdate inputParameter);
        ErrorModelcs MilkRunCustomerBtnSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqBtnSubmit inputParameter);
    }
}
