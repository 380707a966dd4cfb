/*
 * Returns voucher report data by line of service as untyped DataTable results from the inherited
 * Execute, one call for the Excel export and one for the list view.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class VoucherReportLineofServiceRepository : GenericRepository, IVoucherReportLineofServiceRepository
    {
        public VoucherReportLineofServiceRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable VoucherReportLineofServiceExcel(VoucherReportLineofServiceExcelRequestVM inputParameter)
        {
            // Both methods yield DataTable, so only the request type decides which query runs, and
            // callers must read the columns by name.
            return Execute<DataTable>(inputParameter);
        }

        public DataTable VoucherReportLineofServiceList(VoucherReportLineofServiceListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
