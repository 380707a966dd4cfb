/*
 * Hands an LCLPrintingShowRequestVM to the inherited Execute<DataTable> and returns the table
 * unchanged, with no checks or state of its own.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class LCLPrintingRepository : GenericRepository, ILCLPrintingRepository
    {
        public LCLPrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable getLCLPrintingShowData(LCLPrintingShowRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
