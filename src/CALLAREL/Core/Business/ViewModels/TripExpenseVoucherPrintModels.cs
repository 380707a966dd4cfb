/*
 * Defines TripExpenseVoucherPrintModel, a DataTable subclass that adds no columns or members of
 * its own.
 */
using System.Data;

namespace EVDARIA.CALLAREL.Core.Business.ViewModels
{
    public class TripExpenseVoucherPrintModel : DataTable
    {
    }
}
