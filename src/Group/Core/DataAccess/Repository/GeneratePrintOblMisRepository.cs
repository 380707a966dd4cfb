/*
 * Fetches the data for GeneratePrintOblMisShowData as an untyped DataTable, passing the request
 * unchanged to the inherited Execute. Apart from its constructor, that is the class's only member.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class GeneratePrintOblMisRepository : GenericRepository, IGeneratePrintOblMisRepository
    {
        public GeneratePrintOblMisRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Column names and types come from whatever Execute returns, so code reading this table
        /// gets no compile-time check.
        /// </summary>
        public DataTable GeneratePrintOblMisShowData(GeneratePrintOblMisShowDataRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
