/*
 * Declares LCL final-payment operations that mix typed lists, raw DataTables and two ErrorModelcs
 * actions, one for TDS and one for saving. Several lookups share request types.
 * LCLFinalPaymentTdsData and LCLFinalPaymentTdsDataList are distinct: the first returns
 * ErrorModelcs, and the second returns a DataTable and has its own request model.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentAccountCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentBindDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentCheckBoxVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentLoadDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentgetSupplierInvoiceDetailVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ILCLFinalPaymentService
    {
        LCLFinalPaymentLoadDataList LCLFinalPaymentLoadDataList(LCLFinalPaymentLoadDataRequestVM inputParameter);
        /// <summary>
        /// Returns ErrorModelcs despite the Data suffix, while a DataTable for TDS comes from the
        /// separate LCLFinalPaymentTdsDataList.
        /// </summary>
        ErrorModelcs LCLFinalPaymentTdsData(LCLFinalPaymentTdsDataRequestVM inputParameter);
        ErrorModelcs LCLFinalPaymentSaveData(LCLFinalPaymentSaveDataRequestVM inputParameter);
        DataTable LCLFinalPaymentShowDataList(LCLFinalPaymentShowDataRequestVM inputParameter);
        LCLFinalPaymentCheckBoxList LCLFinalPaymentCheckBoxList(LCLFinalPaymentCheckBoxRequestVM inputParameter);
        /// <summary>
        /// Shares LCLFinalPaymentCheckBoxRequestVM with the check-box list above, so both are
        /// queried from the same input.
        /// </summary>
        LCLFinalPaymentBindDataList LCLFinalPaymentBindDataList(LCLFinalPaymentCheckBoxRequestVM inputParameter);
        LCLFinalPaymentAccountCodeList LCLFinalPaymentAccountCodeList(LCLFinalPaymentAccountCodeRequestVM inputParameter);
        LCLFinalPaymentgetSupplierInvoiceDetailList LCLFinalPaymentgetSupplierInvoiceDetailList(LCLFinalPaymentgetSupplierInvoiceDetailRequestVM inputParameter);
        DataTable LCLFinalPaymentPopUpDataList(LCLFinalPaymentPopUpDataListRequestVM inputParameter);
        DataTable LCLFinalPaymentTdsDataList(LCLFinalPaymentTdsDataListRequestVM inputParameter);
    }
}
