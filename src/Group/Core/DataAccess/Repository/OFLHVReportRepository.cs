/*
 * Passes OFLHVReport requests to GenericRepository's Execute<DataTable> for the FltBranch list,
 * the FltNo list and the show data. All three return an untyped DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class OFLHVReportRepository : GenericRepository, IOFLHVReportRepository
    {
        public OFLHVReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Columns of the returned table are not typed here, so callers read them by name.
        /// </summary>
        public DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
