/*
 * Wraps one empty DataTable subclass in each member-less outer class; the wrapper only qualifies
 * the table's name, for example TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList. Neither
 * type adds members.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class TevEnrvSummaryAnctrDataVM
    {
        public class TevEnrvSummaryAnctrDataList : DataTable
        {
        }
    }

    public class TevEnrvSummaryBindDataVM
    {
        public class TevEnrvSummaryBindDataList : DataTable
        {
        }
    }

    public class TevEnrvSummaryBranchDataVM
    {
        public class TevEnrvSummaryBranchDataList : DataTable
        {
        }
    }

    public class TevEnrvSummaryDataVM
    {
        public class TevEnrvSummaryDataList : DataTable
        {
        }
    }

    public class TevEnrvSummaryRegionDataVM
    {
        public class TevEnrvSummaryRegionDataList : DataTable
        {
        }
    }
}
