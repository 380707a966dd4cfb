/*
 * Repository that forwards its requests to the inherited Execute, returning either a plain
 * DataTable of details or ErrorModelcs from the save call.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.CapaReportRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class CapaReportRepository : GenericRepository, ICapaReportRepository
    {
        /// <summary>
        /// Passes the concrete UnitOfWork unchanged to the base repository.
        /// </summary>
        public CapaReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Returns an untyped DataTable, so its columns are read by name with no compile-time
        /// shape.
        /// </summary>
        public DataTable CapaReportCnsDtl(CapaReportCnsDtlRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public ErrorModelcs CapaReportSave(CapaReportSaveRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
