/*
 * Five empty DataTable subclasses with no members; each is a distinct type, so siblings can't be
 * swapped without a compile error.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class ChallanToTEVBranchDataModel : DataTable
    {
    }

    public class ChallanToTEVChallanDataModel : DataTable
    {
    }

    public class ChallanToTEVFleetDataModel : DataTable
    {
    }

    public class ChallanToTEVGridDataModel : DataTable
    {
    }

    public class ChallanToTEVshowDataModel : DataTable
    {
    }
}
