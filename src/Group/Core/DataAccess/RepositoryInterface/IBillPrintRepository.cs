/*
 * Declares bill-printing data access: reads for customer, bill detail, SCS PO detail, IRN detail
 * and grid data, a query call, and one update that returns ErrorModelcs. Two readers return an
 * untyped DataTable, so their column names form an unwritten agreement with the caller, while the
 * others return typed lists.
 */
using EVDARIA.Group.Common.RequestModel.BillPrintRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillPrintVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IBillPrintRepository
    {
        ErrorModelcs BillPrintForCALLARELUpdateBtn(BillPrintForCALLARELUpdateBtnreq inputParameter);
        BillPrintForCALLARELBillDtlList getBillPrintForCALLARELBillDtlData(BillPrintForCALLARELBillDtlreq inputParameter);
        BillPrintForCALLARELCustList getBillPrintForCALLARELCustData(BillPrintForCALLARELCustreq inputParameter);
        System.Data.DataTable getBillPrintForSCSIRNDtlData(BillPrintForSCSIRNDtlreq inputParameter);
        BillPrintForSCSPODtlList getBillPrintForSCSPODtlData(BillPrintForSCSPODtlreq inputParameter);
        System.Data.DataTable getBillPrintForCALLARELGridtlData(BillPrintForCALLARELGridBindreq inputParameter);
        BillPrintForCALLARELQuery BillPrintForCALLARELQuery(BillPrintForCALLARELQueryreq inputParameter);
    }
}
