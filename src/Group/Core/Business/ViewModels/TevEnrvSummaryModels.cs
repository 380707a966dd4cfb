/*
 * Five empty DataTable subclasses with no members; each is its own type, so siblings aren't
 * interchangeable.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class TevEnrvSummaryAnctrDataModel : DataTable
    {
    }

    public class TevEnrvSummaryBindDataModel : DataTable
    {
    }

    public class TevEnrvSummaryBranchDataModel : DataTable
    {
    }

    public class TevEnrvSummaryDataModel : DataTable
    {
    }

    public class TevEnrvSummaryRegionDataModel : DataTable
    {
    }
}
