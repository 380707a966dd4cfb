/*
 * Offers two MiscReports calls that both take a MiscReportsShowDataRequestVM and return a
 * DataTable from the inherited Execute<DataTable>.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class MiscReportsRepository : GenericRepository, IMiscReportsRepository
    {
        public MiscReportsRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable MiscReportsShowData(MiscReportsShowDataRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Its body matches MiscReportsShowData, so the same request object gives the same Execute
        /// call.
        /// </summary>
        public DataTable MiscReportsExcelData(MiscReportsShowDataRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
