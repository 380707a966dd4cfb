/*
 * Fifteen empty DataTable subclasses in one namespace; none adds columns, rows or members, so a
 * method typed to return one hands back whatever table its loader builds, and the compiler checks
 * only that the type names match.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.trafficPlacementandDashboardVM
{
    /// <summary>
    /// The namespace's last segment, trafficPlacementandDashboardVM, is also the name of a
    /// DataTable class in EVDARIA.Group.Core.DataAccess.
    /// </summary>
    public class BidDataVMList : DataTable
    {
    }

    public class BidOrderOutput : DataTable
    {
    }

    public class BidSupplierOutput : DataTable
    {
    }

    public class CentralizedTrafficDashboardShowDailogList : DataTable
    {
    }

    public class CentralizedTrafficDashboardShowList : DataTable
    {
    }

    public class CentralizedTrafficDashboardShowSummaryList : DataTable
    {
    }

    public class CentralizedTrafficDashboardTopOwnerBDtlList : DataTable
    {
    }

    public class IncomingVehOutput : DataTable
    {
    }

    public class OrderDetailOutput : DataTable
    {
    }

    public class PickUpReqOutput : DataTable
    {
    }

    public class SMGetDataList : DataTable
    {
    }

    public class SMOrderList : DataTable
    {
    }

    public class SMOrderTrackOraderList : DataTable
    {
    }

    public class StockDataOutput : DataTable
    {
    }

    public class VehAvailOutput : DataTable
    {
    }
}
