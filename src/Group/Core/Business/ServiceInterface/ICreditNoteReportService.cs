/*
 * Declares one call that returns the credit note report's show data from a CreditNoteReportShow
 * request.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ICreditNoteReportService
    {
        Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList GetCreditNoteReportShowData(CreditNoteReportRequestVM.CreditNoteReportShow creditNoteReportShow);
    }
}
