/*
 * One empty DataTable subclass that shares a namespace with
 * VehicleIdlingAbnormalityBranchDataList.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM
{
    public class VehicleIdlingAbnormalityBranchBindList : DataTable
    {
    }
}
