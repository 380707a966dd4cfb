/*
 * Declares empty DataTable subclasses spread over three namespaces, so a caller needs a separate
 * using directive for each group it reads.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleAcntrDataVM
{
    /// <summary>
    /// DriverChangeOwnVehicleAcntrData and DriverChangeOwnVehicleAcntrDataList have identical empty
    /// bodies but are distinct types, so moving rows between them means copying, not casting.
    /// </summary>
    public class DriverChangeOwnVehicleAcntrData : DataTable
    {
    }

    public class DriverChangeOwnVehicleAcntrDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltBranchVM
{
    public class DriverChangeOwnVehicleFltBranchList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltNoVM
{
    public class DriverChangeOwnVehicleFltNoList : DataTable
    {
    }
}
