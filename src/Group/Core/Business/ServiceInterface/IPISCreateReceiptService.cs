/*
 * Declares receipt creation operations: Acntr and Doc lookups that return typed lists, and a save
 * that takes a PISCreateReceiptSaveList and returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IPISCreateReceiptService
    {
        PISCreateReceiptAcntrDataList GetPISCreateReceiptAcntrData(PISCreateReceiptAcntr pISCreateReceiptAcntr);
        PISCreateReceiptDocDataList GetPISCreateReceiptDocData(PISCreateReceiptDoc pISCreateReceiptDoc);
        ErrorModelcs PISCreateReceiptSaveData(PISCreateReceiptSaveList pISCreateReceiptSaveList);
    }
}
