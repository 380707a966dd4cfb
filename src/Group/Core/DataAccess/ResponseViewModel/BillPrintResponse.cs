/*
 * Declares four empty DataTable subclasses in one namespace, giving distinct names to the bill
 * print result tables.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillPrintVM
{
    public class BillPrintForCALLARELBillDtlList : DataTable
    {
    }

    public class BillPrintForCALLARELCustList : DataTable
    {
    }

    public class BillPrintForCALLARELQuery : DataTable
    {
    }

    public class BillPrintForSCSPODtlList : DataTable
    {
    }
}
