/*
 * Offers a save that returns ErrorModelcs and a customer-data read that returns a plain
 * System.Data.DataTable. Both work by handing the request to the inherited Execute<T>.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.SiemensPoRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SiemensPoRepository : GenericRepository, ISiemensPoRepository
    {
        public SiemensPoRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ErrorModelcs SiemensPoSaveData(SiemensPoSaveRequestVM inputparameter)
        {
            return Execute<ErrorModelcs>(inputparameter);
        }

        /// <summary>
        /// A DataTable has no compile-time shape, so callers read columns by name, and a renamed
        /// column only shows up at run time.
        /// </summary>
        public DataTable SiemensPoCustData(SiemensPoCustRequestVM inputparameter)
        {
            return Execute<DataTable>(inputparameter);
        }
    }
}
