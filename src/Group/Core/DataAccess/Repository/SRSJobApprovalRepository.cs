/*
 * Forwards each SRS job approval request to the inherited Execute<T>, naming the result type as
 * the type argument, and returns that result unchanged. The class holds no fields of its own, so
 * it keeps no state between calls beyond what GenericRepository keeps from the UnitOfWork. Reads
 * cover cost, documents, fleet branch and fleet detail, item detail and description, job detail
 * and history, upper limit, regions, controllings, rate and image URL. SaveSRSJobApproveReject
 * returns ErrorModelcs, the same type the save methods in the sibling repositories return.
 */
using EVDARIA.Group.Common.RequestModel.SRSJobApprovalRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSJobApprovalDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SRSJobApprovalRepository : GenericRepository, ISRSJobApprovalRepository
    {
        /// <summary>
        /// The unit of work goes straight to the GenericRepository constructor, and this class adds
        /// nothing to it.
        /// </summary>
        public SRSJobApprovalRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Execute is told the result type explicitly. The request object is passed as is, and this
        /// method adds no null check of its own.
        /// </summary>
        public SRSJobAppCostDataList GetSRSJobAppCost(SRSJobAppCost sRSJobAppCost)
        {
            return Execute<SRSJobAppCostDataList>(sRSJobAppCost);
        }

        public SRSJobAppDocDataList GetSRSJobAppDoc(SRSJobAppDoc sRSJobAppDoc)
        {
            return Execute<SRSJobAppDocDataList>(sRSJobAppDoc);
        }

        public SRSJobAppFleetBranchDataList GetSRSJobAppFleetBranch(SRSJobAppFleetBranch sRSJobAppFleetBranch)
        {
            return Execute<SRSJobAppFleetBranchDataList>(sRSJobAppFleetBranch);
        }

        public SRSJobAppFleetDetailDataList GetSRSJobAppFleetDetails(SRSJobAppFleetDetail sRSJobAppFleetDetail)
        {
            return Execute<SRSJobAppFleetDetailDataList>(sRSJobAppFleetDetail);
        }

        public SRSJobAppItemDetailDataList GetSRSJobAppItemDetail(SRSJobAppItemDetails sRSJobAppItemDetails)
        {
            return Execute<SRSJobAppItemDetailDataList>(sRSJobAppItemDetails);
        }

        public SRSJobAppJobDetailDataList GetSRSJobAppJobDetails(SRSJobAppJobDetail sRSJobAppJobDetail)
        {
            return Execute<SRSJobAppJobDetailDataList>(sRSJobAppJobDetail);
        }

        public SRSJobAppJobHistoryDataList GetSRSJobAppJobHistory(SRSJobAppJobHistory sRSJobAppJobHistory)
        {
            return Execute<SRSJobAppJobHistoryDataList>(sRSJobAppJobHistory);
        }

        public SRSJobAppUpperLimitDataList GetSRSJobAppUpperLimit(SRSJobAppUpperLimit sRSJobAppUpperLimit)
        {
            return Execute<SRSJobAppUpperLimitDataList>(sRSJobAppUpperLimit);
        }

        /// <summary>
        /// This is the only method here that returns ErrorModelcs instead of a ...DataList type, so
        /// its caller gets that model back rather than rows.
        /// </summary>
        public ErrorModelcs SaveSRSJobApproveReject(SRSJobAppRejSave sRSJobAppRejSave)
        {
            return Execute<ErrorModelcs>(sRSJobAppRejSave);
        }

        /// <summary>
        /// The result type is named with REGN while the request type spells out Region, so search
        /// by both names when tracing this call.
        /// </summary>
        public SRSJobAppREGNDataList GetSRSJobAppRegions(SRSJobAppRegion sRSJobAppRegion)
        {
            return Execute<SRSJobAppREGNDataList>(sRSJobAppRegion);
        }

        /// <summary>
        /// Here too the result type uses CNTRL while the request type is SRSJobAppControlling.
        /// </summary>
        public SRSJobAppCNTRLDataList GetSRSJobAppControllings(SRSJobAppControlling sRSJobAppControlling)
        {
            return Execute<SRSJobAppCNTRLDataList>(sRSJobAppControlling);
        }

        public SRSJobAppItemDescDataList GetSRSJobAppItemDesc(SRSJobAppItemDesc sRSJobAppItemDesc)
        {
            return Execute<SRSJobAppItemDescDataList>(sRSJobAppItemDesc);
        }

        public SRSJobAppRateDataList GetSRSJobAppRate(SRSJobAppRate sRSJobAppRate)
        {
            return Execute<SRSJobAppRateDataList>(sRSJobAppRate);
        }

        public SRSJobAppImgUrlDataList GetSRSJobAppImgUrl(SRSJobAppImgUrl sRSJobAppImgUrl)
        {
            return Execute<SRSJobAppImgUrlDataList>(sRSJobAppImgUrl);
        }
    }
}
