/*
 * Two empty DataTable subclasses, distinct only by type, with no members.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class DriverChangeOwnVehicleAcntrDataModel : DataTable
    {
    }

    public class DriverChangeOwnVehicleFltBranchModel : DataTable
    {
    }
}
