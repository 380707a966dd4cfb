/*
 * Covers PodApprovalBilling through the inherited Execute<T>. The POD listing, row-bound and mail
 * lookups return typed lists, while approve and reject return ErrorModelcs. Each method has its
 * own request type, so the compiler rejects a reject request passed to approve.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingGetPODVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingPodRowBoundVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingSendMailVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PodApprovalBillingRepository : GenericRepository, IPodApprovalBillingRepository
    {
        public PodApprovalBillingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PodApprovalBillingGetPODList PodApprovalBillingGetPODList(PodApprovalBillingGetPODRequestVM inputParameter)
        {
            return Execute<PodApprovalBillingGetPODList>(inputParameter);
        }

        public PodApprovalBillingPodRowBoundList PodApprovalBillingPodRowBoundList(PodApprovalBillingPodRowBoundRequestVM inputParameter)
        {
            return Execute<PodApprovalBillingPodRowBoundList>(inputParameter);
        }

        public ErrorModelcs PodApprovalBillingPodApprove(PodApprovalBillingPodApproveRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Reject takes its own request type and returns ErrorModelcs, like approve. This class
        /// enforces no order between the two.
        /// </summary>
        public ErrorModelcs PodApprovalBillingReject(PodApprovalBillingRejectRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Returns a PodApprovalBillingSendMailList from Execute rather than an ErrorModelcs, and
        /// nothing in this class sends mail itself.
        /// </summary>
        public PodApprovalBillingSendMailList PodApprovalBillingSendMail(PodApprovalBillingSendMailRequestVM inputParameter)
        {
            return Execute<PodApprovalBillingSendMailList>(inputParameter);
        }
    }
}
