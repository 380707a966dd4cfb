/*
 * Wraps one empty DataTable subclass in a member-less outer class that serves only to qualify its
 * name.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ChallanUnloadDataVM
    {
        public class ChallanMiniNoDataList : DataTable
        {
        }
    }
}
