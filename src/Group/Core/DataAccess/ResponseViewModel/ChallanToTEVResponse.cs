/*
 * Each outer VM class declares nothing but one nested DataTable subclass, so the outer type only
 * qualifies the name, as in ChallanToTEVGridDataVM.ChallanToTEVGridDataList. The nested tables add
 * no members and start with no columns until code fills them.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ChallanToTEVBranchDataVM
    {
        public class ChallanToTEVBranchDataList : DataTable
        {
        }
    }

    public class ChallanToTEVChallanDataVM
    {
        public class ChallanToTEVChallanDataList : DataTable
        {
        }
    }

    public class ChallanToTEVFleetDataVM
    {
        public class ChallanToTEVFleetDataList : DataTable
        {
        }
    }

    public class ChallanToTEVGridDataVM
    {
        public class ChallanToTEVGridDataList : DataTable
        {
        }
    }

    public class ChallanToTEVshowDataVM
    {
        public class ChallanToTEVshowDataList : DataTable
        {
        }
    }
}
