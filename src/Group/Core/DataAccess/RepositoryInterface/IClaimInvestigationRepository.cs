/*
 * Declares claim investigation data access, with each request nested in
 * ClaimInvestigationFormRequestVM and each result in ClaimInvestigationFormResponseVM. Readers
 * return lists for Cns, Recamt, Cns details, ChasisNo, RootCause and CNSNo. Two update calls
 * return ErrorModelcs, and the save returns a response type of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IClaimInvestigationRepository
    {
        ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList ClaimInvestigationCnsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsRequestVM inputParameter);
        ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList ClaimInvestigationRecamtList(ClaimInvestigationFormRequestVM.ClaimInvestigationRecamtRequestVM inputParameter);
        /// <summary>
        /// ClaimInvestigationEditData and ClaimInvestigationUpdateCifData accept the same
        /// ClaimInvestigationEditDataRequestVM, so one filled request can be sent to either.
        /// </summary>
        ErrorModelcs ClaimInvestigationEditData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter);
        ErrorModelcs ClaimInvestigationUpdateCifData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter);
        ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList ClaimInvestigationCnsDetailsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsDetailsRequestVM inputParameter);
        /// <summary>
        /// The save returns ClaimInvestigationSaveResponseVM, so callers read its outcome from that
        /// type rather than from ErrorModelcs.
        /// </summary>
        ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM claimInvestigationSave(ClaimInvestigationFormRequestVM.ClaimInvestigationSaveRequestVM inputParameter);
        ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList ClaimInvestigationChasisNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationChasisNoRequestVM inputParameter);
        ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList ClaimInvestigationRootCauseList(ClaimInvestigationFormRequestVM.ClaimInvestigationRootCauseRequestVM inputParameter);
        ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList ClaimInvestigationCNSNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsNORequestVM inputParameter);
    }
}
