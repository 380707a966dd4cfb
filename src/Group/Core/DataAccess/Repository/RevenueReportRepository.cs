/*
 * Hands a RevenueReportDataListRequestVM to the inherited Execute<DataTable> and returns the
 * untyped table unchanged, with no checks, state or error handling of its own.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class RevenueReportRepository : GenericRepository, IRevenueReportRepository
    {
        public RevenueReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable RevenueReportDataList(RevenueReportDataListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
