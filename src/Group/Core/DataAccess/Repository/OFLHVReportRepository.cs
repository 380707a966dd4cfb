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

        public DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputPrameter)
        {
            return Execute<DataTable>(inputPrameter);
        }

        public DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputPrameter)
        {
            return Execute<DataTable>(inputPrameter);
        }

        public DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputPrameter)
        {
            return Execute<DataTable>(inputPrameter);
        }
    }
}
