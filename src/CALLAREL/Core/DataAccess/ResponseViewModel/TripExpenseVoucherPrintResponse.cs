/*
 * Declares three empty DataTable subclasses that act as distinct result types, so their columns
 * come only from whatever fills them.
 */
using System.Data;

namespace EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM
{
    public class TripExpenseVoucherPrintFleetDtlList : DataTable
    {
    }

    public class TripExpenseVoucherPrintExcelList : DataTable
    {
    }

    public class TripExpenseVoucherPrintExcelMapData : DataTable
    {
    }
}
