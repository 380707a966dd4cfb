/*
 * Declares one empty DataTable subclass in its own namespace.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunCustomerItemDataBoundVM
{
    public class MilkRunCustomerItemDataBoundList : DataTable
    {
    }
}
