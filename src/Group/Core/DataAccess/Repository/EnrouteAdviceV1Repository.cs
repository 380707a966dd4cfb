/*
 * Forwards each en-route advice request to the inherited Execute: three lookups (fleet, load and
 * vehicles), one fetch and one save. Lookups and the fetch return the matching list type, and the
 * save returns an ErrorModelcs. The class holds no state, so the five calls can be made in any
 * order.
 */
using EVDARIA.Group.Common.RequestModel.EnrouteAdviceV1RequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using static EVDARIA.Group.Core.DataAccess.ResponseViewModel.EnrouteAdviceV1DataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class EnrouteAdviceV1Repository : GenericRepository, IEnrouteAdviceV1Repository
    {
        public EnrouteAdviceV1Repository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public EnroutAdviceFleetDataList GetEAFleetData(EnroutAdviceFleet enroutAdviceFleet)
        {
            return Execute<EnroutAdviceFleetDataList>(enroutAdviceFleet);
        }

        public EnroutAdviceLoadDataList GetEALoadData(EnroutAdviceLoad enroutAdviceLoad)
        {
            return Execute<EnroutAdviceLoadDataList>(enroutAdviceLoad);
        }

        public EnroutAdviceVehcilesDataList GetEAVehicles(EnroutAdviceVehciles enroutAdviceVehciles)
        {
            return Execute<EnroutAdviceVehcilesDataList>(enroutAdviceVehciles);
        }

        public EnroutAdviceDataList GetEnrouteAdviceData(EnroutAdviceFetch enroutAdviceFetch)
        {
            return Execute<EnroutAdviceDataList>(enroutAdviceFetch);
        }

        /// <summary>
        /// The save request goes to Execute without any check here, and its outcome comes back as
        /// an ErrorModelcs rather than as data.
        /// </summary>
        public ErrorModelcs SaveEnrouteAdvice(EnroutAdviceSave enroutAdviceSave)
        {
            return Execute<ErrorModelcs>(enroutAdviceSave);
        }
    }
}
