/*
 * Fetches credit-note data for two steps, showing a list and printing. Each nested
 * CreditNotePrintingRequestVM model goes to the inherited Execute, and the result comes back as
 * the typed CreditNotePrintingDataVM list.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class CreditNotePrintingRepository : GenericRepository, ICreditNotePrintingRepository
    {
        public CreditNotePrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The response types carry the Group.Core.DataAccess.ResponseViewModel prefix because that
        /// namespace is not imported here.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList GetCreditNoteBtnPrintData(CreditNotePrintingRequestVM.CreditNoteBtnPrint creditNoteBtnPrint)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList>(creditNoteBtnPrint);
        }

        public Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList GetCreditNotePrintData(CreditNotePrintingRequestVM.CreditNoteShow creditNoteShow)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList>(creditNoteShow);
        }
    }
}
