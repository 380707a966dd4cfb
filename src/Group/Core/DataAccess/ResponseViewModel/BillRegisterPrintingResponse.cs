/*
 * Declares one empty DataTable subclass naming the CBS detail result table.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillRegisterPrintingVM
{
    public class BillRegisterPrintingCBSDtlList : DataTable
    {
    }
}
