/*
 * Declares two credit note printing calls, print-button data and show data. Their result types are
 * named by full path, since only the request namespace is imported.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ICreditNotePrintingService
    {
        Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList GetCreditNoteBtnPrintData(CreditNotePrintingRequestVM.CreditNoteBtnPrint creditNoteBtnPrint);
        Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList GetCreditNotePrintData(CreditNotePrintingRequestVM.CreditNoteShow creditNoteShow);
    }
}
