/*
 * Three empty DataTable subclasses, distinct only by type, with no members.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class PodApprovalBillingGetPODModel : DataTable
    {
    }

    public class PodApprovalBillingPodRowBoundModel : DataTable
    {
    }

    public class PodApprovalBillingSendMailModel : DataTable
    {
    }
}
