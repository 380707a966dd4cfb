/*
 * Reads Acntr and document data as typed lists and saves through the PISCreateReceiptSaveList
 * request model. The save returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IPISCreateReceiptRepository
    {
        PISCreateReceiptAcntrDataList GetPISCreateReceiptAcntrData(PISCreateReceiptAcntr pISCreateReceiptAcntr);
        PISCreateReceiptDocDataList GetPISCreateReceiptDocData(PISCreateReceiptDoc pISCreateReceiptDoc);
        ErrorModelcs PISCreateReceiptSaveData(PISCreateReceiptSaveList pISCreateReceiptSaveList);
    }
}
