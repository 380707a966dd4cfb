/*
 * Wraps one empty DataTable subclass in each member-less outer class. The nested names, such as
 * LocList and RouteList, differ from the wrappers' Get prefixes, so callers write pairs like
 * GetRouteVM.RouteList.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class GetLocationVM
    {
        public class LocList : DataTable
        {
        }
    }

    public class GetOthRouteVM
    {
        public class OtherRouteList : DataTable
        {
        }
    }

    public class GetRateVM
    {
        /// <summary>
        /// Rate_list mixes an underscore with a lower-case l; C# names are case-sensitive, so it
        /// must be written exactly.
        /// </summary>
        public class Rate_list : DataTable
        {
        }
    }

    public class GetRouteVM
    {
        public class RouteList : DataTable
        {
        }
    }

    public class GetVhnDtlVM
    {
        /// <summary>
        /// VehDTL_list follows the same underscore and lower-case pattern, and it is reached as
        /// GetVhnDtlVM.VehDTL_list.
        /// </summary>
        public class VehDTL_list : DataTable
        {
        }
    }

    public class VehnoVM
    {
        public class VehnoList : DataTable
        {
        }
    }
}
