/*
 * Hands a PrintOBLConsignmentV5ShowDataRequestVM to the inherited Execute<DataTable> and returns
 * the rows as is. The class produces no printed output itself.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PrintOBLConsignmentV5Repository : GenericRepository, IPrintOBLConsignmentV5Repository
    {
        public PrintOBLConsignmentV5Repository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable PrintOBLConsignmentV5ShowData(PrintOBLConsignmentV5ShowDataRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
