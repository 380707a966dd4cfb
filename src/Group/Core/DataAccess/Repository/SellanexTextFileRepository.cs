/*
 * Serves two reads, TTF customers and TTF show data, by passing each request to the inherited
 * Execute<T> and returning its typed result unchanged. The class holds no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SellanexTextFileRepository : GenericRepository, ISellanexTextFileRepository
    {
        public SellanexTextFileRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public TTFCustomerDataList GetTTFCustomers(TTFCustomers tTFCustomers)
        {
            return Execute<TTFCustomerDataList>(tTFCustomers);
        }

        public TTFShowDataList ShowTTFData(TTFShow tTFShow)
        {
            return Execute<TTFShowDataList>(tTFShow);
        }
    }
}
