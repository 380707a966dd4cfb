/*
 * Declares enroute advice operations: four fetchers that return typed lists for fleet, load,
 * vehicle and advice data, and SaveEnrouteAdvice, which returns ErrorModelcs. The response types
 * are nested in EnrouteAdviceV1DataVM and brought in through a using static import.
 */
using EVDARIA.Group.Common.RequestModel.EnrouteAdviceV1RequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using static EVDARIA.Group.Core.DataAccess.ResponseViewModel.EnrouteAdviceV1DataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IEnrouteAdviceV1Service
    {
        EnroutAdviceFleetDataList GetEAFleetData(EnroutAdviceFleet enroutAdviceFleet);
        EnroutAdviceLoadDataList GetEALoadData(EnroutAdviceLoad enroutAdviceLoad);
        EnroutAdviceVehcilesDataList GetEAVehicles(EnroutAdviceVehciles enroutAdviceVehciles);
        EnroutAdviceDataList GetEnrouteAdviceData(EnroutAdviceFetch enroutAdviceFetch);
        ErrorModelcs SaveEnrouteAdvice(EnroutAdviceSave enroutAdviceSave);
    }
}
