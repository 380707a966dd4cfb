/*
 * Four empty DataTable subclasses, distinct only by type; the Branch variant of this family sits
 * in its own file.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class VehicleIdlingAbnormalityApprovalData1Model : DataTable
    {
    }

    public class VehicleIdlingAbnormalityApprovalGpsDataModel : DataTable
    {
    }

    public class VehicleIdlingAbnormalityDataModel : DataTable
    {
    }

    public class VehicleIdlingAbnormalityRegionDataModel : DataTable
    {
    }
}
