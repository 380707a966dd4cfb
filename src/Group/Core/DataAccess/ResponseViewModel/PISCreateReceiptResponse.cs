/*
 * Declares two empty DataTable subclasses in one namespace, with no added members.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM
{
    public class PISCreateReceiptAcntrDataList : DataTable
    {
    }

    public class PISCreateReceiptDocDataList : DataTable
    {
    }
}
