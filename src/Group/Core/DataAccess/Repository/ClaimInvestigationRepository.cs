/*
 * Provides the calls for the claim investigation form: the Cns, Recamt, CnsDetails, ChasisNo,
 * RootCause and CNSNo lists, plus edit, update and save. Each method forwards its nested
 * ClaimInvestigationFormRequestVM model to the inherited Execute and returns the matching response
 * type. Nothing is validated or transformed here.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ClaimInvestigationRepository : GenericRepository, IClaimInvestigationRepository
    {
        public ClaimInvestigationRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList ClaimInvestigationCnsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList>(inputParameter);
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList ClaimInvestigationRecamtList(ClaimInvestigationFormRequestVM.ClaimInvestigationRecamtRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList>(inputParameter);
        }

        /// <summary>
        /// EditData and UpdateCifData take the same ClaimInvestigationEditDataRequestVM and have
        /// identical bodies. Only the method called separates them, so any difference in effect
        /// comes from the inherited Execute.
        /// </summary>
        public ErrorModelcs ClaimInvestigationEditData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs ClaimInvestigationUpdateCifData(ClaimInvestigationFormRequestVM.ClaimInvestigationEditDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList ClaimInvestigationCnsDetailsList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsDetailsRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList>(inputParameter);
        }

        /// <summary>
        /// Unlike the edit and update calls, the save returns its own
        /// ClaimInvestigationSaveResponseVM rather than ErrorModelcs, so a caller reads the save
        /// outcome from that type. Callers must spell the name with the lower-case c it is declared
        /// with.
        /// </summary>
        public ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM claimInvestigationSave(ClaimInvestigationFormRequestVM.ClaimInvestigationSaveRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM>(inputParameter);
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList ClaimInvestigationChasisNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationChasisNoRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList>(inputParameter);
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList ClaimInvestigationRootCauseList(ClaimInvestigationFormRequestVM.ClaimInvestigationRootCauseRequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList>(inputParameter);
        }

        public ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList ClaimInvestigationCNSNoList(ClaimInvestigationFormRequestVM.ClaimInvestigationCnsNORequestVM inputParameter)
        {
            return Execute<ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList>(inputParameter);
        }
    }
}
