/*
 * Declares two credit note printing reads, print-button data and show data. Their result types are
 * written with a partial namespace because only the request-model namespace is imported.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ICreditNotePrintingRepository
    {
        Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList GetCreditNoteBtnPrintData(CreditNotePrintingRequestVM.CreditNoteBtnPrint creditNoteBtnPrint);
        Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList GetCreditNotePrintData(CreditNotePrintingRequestVM.CreditNoteShow creditNoteShow);
    }
}
