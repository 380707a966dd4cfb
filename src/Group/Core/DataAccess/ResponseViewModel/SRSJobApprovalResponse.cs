/*
 * Declares thirteen empty DataTable subclasses in one namespace. Each inherits DataTable
 * unchanged, so the type name only marks which result set a variable holds; columns are added by
 * the loading code and are not checked at compile time.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSJobApprovalDataVM
{
    public class SRSJobAppCostDataList : DataTable
    {
    }

    public class SRSJobAppFleetBranchDataList : DataTable
    {
    }

    public class SRSJobAppFleetDetailDataList : DataTable
    {
    }

    public class SRSJobAppJobDetailDataList : DataTable
    {
    }

    public class SRSJobAppJobHistoryDataList : DataTable
    {
    }

    public class SRSJobAppItemDetailDataList : DataTable
    {
    }

    public class SRSJobAppDocDataList : DataTable
    {
    }

    public class SRSJobAppUpperLimitDataList : DataTable
    {
    }

    public class SRSJobAppItemDescDataList : DataTable
    {
    }

    public class SRSJobAppRateDataList : DataTable
    {
    }

    public class SRSJobAppImgUrlDataList : DataTable
    {
    }

    public class SRSJobAppCNTRLDataList : DataTable
    {
    }

    public class SRSJobAppREGNDataList : DataTable
    {
    }
}
