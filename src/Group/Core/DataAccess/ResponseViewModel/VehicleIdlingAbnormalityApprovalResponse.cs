/*
 * Five empty DataTable subclasses, each in a namespace of its own; code picks one by importing
 * that namespace, and every one behaves as a plain DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalData1VM
{
    public class VehicleIdlingAbnormalityDataList1 : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalGpsDataVM
{
    public class VehicleIdlingAbnormalityApprovalGpsDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM
{
    /// <summary>
    /// The same namespace also holds VehicleIdlingAbnormalityBranchBindList, so importing it brings
    /// in both types.
    /// </summary>
    public class VehicleIdlingAbnormalityBranchDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM
{
    public class VehicleIdlingAbnormalityDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM
{
    public class VehicleIdlingAbnormalityRegionDataList : DataTable
    {
    }
}
