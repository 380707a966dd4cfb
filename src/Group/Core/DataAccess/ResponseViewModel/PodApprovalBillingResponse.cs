/*
 * Declares three empty DataTable subclasses, each in its own namespace. None adds members, so each
 * is used exactly like a DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingGetPODVM
{
    public class PodApprovalBillingGetPODList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingPodRowBoundVM
{
    public class PodApprovalBillingPodRowBoundList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingSendMailVM
{
    public class PodApprovalBillingSendMailList : DataTable
    {
    }
}
