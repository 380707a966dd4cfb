/*
 * Forwards TCV open requests to the inherited Execute<T>. The reads cover vehicle number, vehicle
 * detail, route, other route, location and rate, and a save returns ErrorModelcs. All seven
 * methods take the same GetTcvOpenRequestModel, so one populated request object can go to any of
 * them. Only the result type requested from Execute differs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TcvOpenRepository : GenericRepository, ITcvOpenRepository
    {
        public TcvOpenRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public VehnoVM.VehnoList GetVehNo(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<VehnoVM.VehnoList>(getTcvOpenRequestModel);
        }

        public GetVhnDtlVM.VehDTL_list GetVehDtl(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<GetVhnDtlVM.VehDTL_list>(getTcvOpenRequestModel);
        }

        public GetRouteVM.RouteList GetRoute(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<GetRouteVM.RouteList>(getTcvOpenRequestModel);
        }

        public GetOthRouteVM.OtherRouteList GetOthRoute(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<GetOthRouteVM.OtherRouteList>(getTcvOpenRequestModel);
        }

        public GetLocationVM.LocList GetLoc(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<GetLocationVM.LocList>(getTcvOpenRequestModel);
        }

        public GetRateVM.Rate_list GetRate(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<GetRateVM.Rate_list>(getTcvOpenRequestModel);
        }

        /// <summary>
        /// The save uses the same request model as the reads, so any field added for saving is also
        /// present on the object the reads receive.
        /// </summary>
        public ErrorModelcs SaveData(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            return Execute<ErrorModelcs>(getTcvOpenRequestModel);
        }
    }
}
