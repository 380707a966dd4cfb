/*
 * Wraps two calls to GenericRepository's Execute<T>, each with its own request type. The print
 * check yields an ErrorModelcs and the show-data query yields an untyped DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.LHCPrintingRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class LHCPrintingRepository : GenericRepository, ILHCPrintingRepository
    {
        public LHCPrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Returns the ErrorModelcs as is, so nothing in this class stops a caller from ignoring
        /// it.
        /// </summary>
        public ErrorModelcs getLHCPrintingPrintCheck(LHCPrintingRequestPrintCheck inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public DataTable getLHCPrintingShowData(LHCPrintingRequestShowData inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
