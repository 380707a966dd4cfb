/*
 * Declares three empty DataTable subclasses in one namespace, with no members of their own.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickupSuppEventDataVM
{
    public class PickupSuppEventGetDataList : DataTable
    {
    }

    public class PickupSuppEventLoadDataList : DataTable
    {
    }

    public class PickupSuppEventsDataList : DataTable
    {
    }
}
