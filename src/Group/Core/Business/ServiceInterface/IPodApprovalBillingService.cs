/*
 * Declares POD approval billing operations: a POD list and a row-bound lookup, approve and reject
 * actions that return ErrorModelcs, and a send-mail call that returns a typed list rather than
 * ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingGetPODVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingPodRowBoundVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingSendMailVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IPodApprovalBillingService
    {
        PodApprovalBillingGetPODList PodApprovalBillingGetPODList(PodApprovalBillingGetPODRequestVM inputParameter);
        PodApprovalBillingPodRowBoundList PodApprovalBillingPodRowBoundList(PodApprovalBillingPodRowBoundRequestVM inputParameter);
        /// <summary>
        /// Approve and reject are independent members with separate request models.
        /// </summary>
        ErrorModelcs PodApprovalBillingPodApprove(PodApprovalBillingPodApproveRequestVM inputParameter);
        ErrorModelcs PodApprovalBillingReject(PodApprovalBillingRejectRequestVM inputParameter);
        PodApprovalBillingSendMailList PodApprovalBillingSendMail(PodApprovalBillingSendMailRequestVM inputParameter);
    }
}
