/*
 * Backs traffic placement and the centralized traffic dashboard. Every method hands one argument
 * to the inherited Execute and returns the type it requests. Most take a nested request model from
 * trafficPlacementandDashboardRequestVM. The order-versus-availability check and save build that
 * argument from loose parameters as an anonymous object. Saves, accept/reject and cancel return
 * ErrorModelcs, while reads return list or output types for bids, orders, stock, vehicles, pickups
 * and dashboard views. No state is kept here, so any required order between calls lies with the
 * caller.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.trafficPlacementandDashboardVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class trafficPlacementandDashboardRepository : GenericRepository, ItrafficPlacementandDashboardRepository
    {
        /// <summary>
        /// Only forwards the unit of work, so every method relies on the base for its context.
        /// </summary>
        public trafficPlacementandDashboardRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Request models here are nested types of trafficPlacementandDashboardRequestVM, which is
        /// why each parameter type is prefixed with that name.
        /// </summary>
        public ErrorModelcs AcceptRejOrder(trafficPlacementandDashboardRequestVM.AcceptRejOrderReqVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs CancelPostOrder(trafficPlacementandDashboardRequestVM.CancelOrderRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Unlike the other methods, this takes loose parameters instead of a request model.
        /// </summary>
        public ErrorModelcs CheckORDERVSAVILOWN(string DivisionCode, string[] REQID, string[] VEHNO)
        {
            // The anonymous object's property names come from the variable names, so DivisionCode,
            // REQID and VEHNO are the names Execute sees; renaming a parameter renames the
            // property.
            return Execute<ErrorModelcs>(new { DivisionCode, REQID, VEHNO });
        }

        public BidDataVMList GetBidData(trafficPlacementandDashboardRequestVM.BidDataRequestVM inputParameter)
        {
            return Execute<BidDataVMList>(inputParameter);
        }

        public BidOrderOutput GetBidOrders(trafficPlacementandDashboardRequestVM.BidOrderInput inputParameter)
        {
            return Execute<BidOrderOutput>(inputParameter);
        }

        public SMGetDataList Getdata(trafficPlacementandDashboardRequestVM.SMGetDataRequestVM inputParameter)
        {
            return Execute<SMGetDataList>(inputParameter);
        }

        public IncomingVehOutput GetIncomingVehData(trafficPlacementandDashboardRequestVM.IncomingVehInput inputParameter)
        {
            return Execute<IncomingVehOutput>(inputParameter);
        }

        public SMOrderList GetOrder(trafficPlacementandDashboardRequestVM.SMOrderRequestModel inputParameter)
        {
            return Execute<SMOrderList>(inputParameter);
        }

        public OrderDetailOutput GetOrderDetail(trafficPlacementandDashboardRequestVM.OrderDetailInput inputParameter)
        {
            return Execute<OrderDetailOutput>(inputParameter);
        }

        public PickUpReqOutput GetPickUpData(trafficPlacementandDashboardRequestVM.WhatsappPickupInput inputParameter)
        {
            return Execute<PickUpReqOutput>(inputParameter);
        }

        public StockDataOutput GetStockData(trafficPlacementandDashboardRequestVM.StockDataInput inputParameter)
        {
            return Execute<StockDataOutput>(inputParameter);
        }

        public BidSupplierOutput GetSupplierList(trafficPlacementandDashboardRequestVM.BidSupplierInput inputParameter)
        {
            return Execute<BidSupplierOutput>(inputParameter);
        }

        public SMOrderTrackOraderList GetTrackOrder(trafficPlacementandDashboardRequestVM.SMOrderTrackOraderRequestVM inputParameter)
        {
            return Execute<SMOrderTrackOraderList>(inputParameter);
        }

        public VehAvailOutput GetVehAvailableList(trafficPlacementandDashboardRequestVM.VehAvailInput inputParameter)
        {
            return Execute<VehAvailOutput>(inputParameter);
        }

        public ErrorModelcs saveBidOrderData(trafficPlacementandDashboardRequestVM.SaveBidOrderData inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Takes nine loose parameters, two scalars plus seven arrays including a double array for
        /// RATE, instead of one request model.
        /// </summary>
        public ErrorModelcs SaveDataORDERVSAVILOWN(string DivisionCode, string login_brn, string empcode, string[] REQID, string[] VEHNO, string[] ARRDT, string[] ARRTIME, double[] RATE, string[] REMARKS)
        {
            // As with the check method, each property name in the anonymous object is copied from
            // its parameter name, so renaming any parameter changes what Execute receives. The
            // arrays are passed as given, with no length check here.
            return Execute<ErrorModelcs>(new { DivisionCode, login_brn, empcode, REQID, VEHNO, ARRDT, ARRTIME, RATE, REMARKS });
        }

        public ErrorModelcs saveVehAvailability(trafficPlacementandDashboardRequestVM.SaveVehAvailData inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs saveWhatsappPickup(trafficPlacementandDashboardRequestVM.SavePickUpData inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The dashboard methods name their parameter inparameter rather than inputParameter; the
        /// name is not used beyond this call.
        /// </summary>
        public CentralizedTrafficDashboardShowList GetCentralizedTrafficDashboardShow(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardShowData inparameter)
        {
            return Execute<CentralizedTrafficDashboardShowList>(inparameter);
        }

        public CentralizedTrafficDashboardShowSummaryList GetCentralizedTrafficDashboardShowSummary(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardShowSummaryData inparameter)
        {
            return Execute<CentralizedTrafficDashboardShowSummaryList>(inparameter);
        }

        /// <summary>
        /// Dailog is spelled this way in both the request and result type names, so searches for
        /// Dialog will not find them.
        /// </summary>
        public CentralizedTrafficDashboardShowDailogList GetCentralizedTrafficDashboardShowDailogData(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardDailogData inparameter)
        {
            return Execute<CentralizedTrafficDashboardShowDailogList>(inparameter);
        }

        public CentralizedTrafficDashboardTopOwnerBDtlList GetCentralizedTrafficDashboardOwnerBrokerData(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardTopOwnerBrokerDtlData inparameter)
        {
            return Execute<CentralizedTrafficDashboardTopOwnerBDtlList>(inparameter);
        }
    }
}
