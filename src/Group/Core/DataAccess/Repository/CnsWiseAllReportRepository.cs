/*
 * Fetches the CnsWiseAll report rows. The request model goes to the inherited Execute, which is
 * asked for an untyped DataTable, so the column names and types come from whatever Execute returns
 * rather than from a view model here.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class CnsWiseAllReportRepository : GenericRepository, ICnsWiseAllReportRepository
    {
        public CnsWiseAllReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable getCnsWiseAllReportShowData(CnsWiseAllReportShowRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
