/*
 * Declares seven members for vehicle numbers, vehicle detail, routes, other routes, locations,
 * rates and saving. Every one takes the same GetTcvOpenRequestModel, so that one type carries the
 * inputs for all of them.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ITcvOpenService
    {
        VehnoVM.VehnoList GetVehNo(GetTcvOpenRequestModel getTcvOpenRequestModel);
        GetVhnDtlVM.VehDTL_list GetVehDtl(GetTcvOpenRequestModel getTcvOpenRequestModel);
        GetRouteVM.RouteList GetRoute(GetTcvOpenRequestModel getTcvOpenRequestModel);
        GetOthRouteVM.OtherRouteList GetOthRoute(GetTcvOpenRequestModel getTcvOpenRequestModel);
        GetLocationVM.LocList GetLoc(GetTcvOpenRequestModel getTcvOpenRequestModel);
        GetRateVM.Rate_list GetRate(GetTcvOpenRequestModel getTcvOpenRequestModel);
        /// <summary>
        /// The save returns ErrorModelcs, and its input is the same request type that the reads
        /// use.
        /// </summary>
        ErrorModelcs SaveData(GetTcvOpenRequestModel getTcvOpenRequestModel);
    }
}
