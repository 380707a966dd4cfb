/*
 * Five empty DataTable subclasses with no members; their schemas come from filling code, and each
 * is its own type.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class EVDARIASummaryChkEnrouteSRSModel : DataTable
    {
    }

    public class EVDARIASummaryFleetBranchModel : DataTable
    {
    }

    public class EVDARIASummaryFleetNoModel : DataTable
    {
    }

    public class EVDARIASummaryGVSummaryDataModel : DataTable
    {
    }

    public class EVDARIASummaryGetMNFGetTRPTYPModel : DataTable
    {
    }
}
