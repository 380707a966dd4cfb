/*
 * Wraps one empty DataTable subclass in a member-less outer class that qualifies its name.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ShipmentTrackingVM
    {
        public class ShipmentTrackingList : DataTable
        {
        }
    }
}
