/*
 * Six DataTable subclasses with no members of their own; they differ from a plain DataTable and
 * from each other only in type name.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleBadGPSEntryVM
{
    public class VehicleBadGPSEntryBrnDtlList : DataTable
    {
    }

    public class VehicleBadGPSEntryVehTypeList : DataTable
    {
    }

    public class VehicleBadGPSEntryShowList : DataTable
    {
    }

    public class VehicleBadGPSEntryStateList : DataTable
    {
    }

    public class VehicleBadGPSEntryDistrictList : DataTable
    {
    }

    public class VehicleBadGPSEntryGridViewList : DataTable
    {
    }
}
