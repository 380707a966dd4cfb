/*
 * Declares eleven empty DataTable subclasses in one namespace. Each one inherits all DataTable
 * behaviour unchanged, and the type name only tells callers which result set a variable holds.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.EmptyRunningAuthVoucherDataVM
{
    public class EmptyRunningAuthVoucherRefNumberList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherShowDataList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherEstimateList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherDriverDataList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherTollList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherTEVVouApprovalList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherRateDSLList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherAppRejShowList : DataTable
    {
    }

    public class EmptyRunningAuthVoucherAppRejMAILList : DataTable
    {
    }

    /// <summary>
    /// The trailing 1 and the lack of a List suffix on EmptyRunningAuthVoucherGetHappayInfo are
    /// part of the type names and change nothing in how the tables behave.
    /// </summary>
    public class EmptyRunningAuthVoucherDefInfoList1 : DataTable
    {
    }

    public class EmptyRunningAuthVoucherGetHappayInfo : DataTable
    {
    }
}
