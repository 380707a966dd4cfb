/*
 * Repository whose only method forwards a challan-printing request to the inherited Execute and
 * returns a plain DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ChallanPrintingRepository : GenericRepository, IChallanPrintingRepository
    {
        public ChallanPrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The untyped DataTable result leaves column names and types to whatever Execute produces.
        /// </summary>
        public DataTable getChallanPrintingShowData(ChallanPrintingShowRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
