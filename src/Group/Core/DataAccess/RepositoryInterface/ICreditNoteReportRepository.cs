/*
 * Declares a single credit note report read; its result type is written with a partial namespace
 * because only request models are imported.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ICreditNoteReportRepository
    {
        Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList GetCreditNoteReportShowData(CreditNoteReportRequestVM.CreditNoteReportShow creditNoteReportShow);
    }
}
