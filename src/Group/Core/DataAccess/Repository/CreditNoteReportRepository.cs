/*
 * Returns the credit-note report rows by passing the CreditNoteReportShow request to the inherited
 * Execute and typing the result as CreditNoteReportShowDataList. The response type is spelled with
 * its namespace prefix because ResponseViewModel is not imported.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class CreditNoteReportRepository : GenericRepository, ICreditNoteReportRepository
    {
        public CreditNoteReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList GetCreditNoteReportShowData(CreditNoteReportRequestVM.CreditNoteReportShow creditNoteReportShow)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList>(creditNoteReportShow);
        }
    }
}
