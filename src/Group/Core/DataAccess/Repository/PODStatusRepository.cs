/*
 * Hands a PODSTS request to the inherited Execute<PODSTSDataList> and returns the typed list
 * unchanged. The class has no other members and no state.
 */
using EVDARIA.Group.Common.RequestModel.PODStatusRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PODStatusDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PODStatusRepository : GenericRepository, IPODStatusRepository
    {
        public PODStatusRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PODSTSDataList GetPODSData(PODSTS pODSTS)
        {
            return Execute<PODSTSDataList>(pODSTS);
        }
    }
}
