/*
 * Exposes traffic placement and dashboard operations by passing each request to one repository and
 * mapping its result with AutoMapper into the caller's view model. These cover order accept,
 * reject and cancel, bids and suppliers, vehicle availability, pickups, stock, order tracking and
 * the centralized traffic dashboard. Every public method repeats one sequence: BeginCon with the
 * division code, call the repository method of the same name, map, Commit and return. On any
 * exception it calls Rollback and rethrows. Accept, cancel, check and save methods return
 * ErrorModelcs, while queries return their own output types. Two methods take loose arguments and
 * arrays instead of a request object and pass them through unchanged.
 */
using System;
using AutoMapper;
using EVDARIA.Group.Core.Business.ServiceInterface;

using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.trafficPlacementandDashboardVM;


namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Holds no logic beyond the transaction bracket, so behaviour lives in the repository methods
    /// and the AutoMapper profiles for each output type.
    /// </summary>
    public class trafficPlacementandDashboardService : ItrafficPlacementandDashboardService
    {

        /// <summary>
        /// Shared by every method: the constructor draws the repository from it, and each call
        /// brackets its work with BeginCon and then Commit or Rollback on this same instance.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Fetched once from the unit of work in the constructor and reused for all calls
        /// afterwards.
        /// </summary>
        private readonly ItrafficPlacementandDashboardRepository _itrafficPlacementandDashboardRepository;

        public trafficPlacementandDashboardService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Obtained through GetRepository instead of injection, so it belongs to the same unit
            // of work that the methods later begin, commit or roll back.
            _itrafficPlacementandDashboardRepository = _unitOfWork.GetRepository<ItrafficPlacementandDashboardRepository>();
        }
        /// <summary>
        /// The mapped ErrorModelcs is returned as is; a normal return is always committed, even if
        /// the model reports a failure, and only a thrown exception causes Rollback.
        /// </summary>
        public ErrorModelcs AcceptRejOrder(trafficPlacementandDashboardRequestVM.AcceptRejOrderReqVM inputParameter)
        {
            try
            {
                // A null inputParameter fails here with NullReferenceException, and the catch
                // still calls Rollback before rethrowing.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping happens inside the try, so an AutoMapper error rolls back as well, the
                // same as a repository error.
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.AcceptRejOrder(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw keeps the original exception and stack trace for the caller.
                throw;
            }

        }

        /// <summary>
        /// Cancelling follows the same bracket, so the cancellation is kept only if both the
        /// repository call and the mapping return normally.
        /// </summary>
        public ErrorModelcs CancelPostOrder(trafficPlacementandDashboardRequestVM.CancelOrderRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.CancelPostOrder(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// Unlike the request-object methods, this one takes the division code as its own argument;
        /// it uses it for BeginCon and also passes it on to the repository.
        /// </summary>
        public ErrorModelcs CheckORDERVSAVILOWN(string DivisionCode, string[] REQID, string[] VEHNO)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                // REQID and VEHNO are forwarded exactly as given, with no null or length check in
                // this method.
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.CheckORDERVSAVILOWN(DivisionCode, REQID, VEHNO));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// Query methods such as this still end with Commit, so the read runs inside the same
        /// begin-commit bracket as the writes.
        /// </summary>
        public BidDataVMList GetBidData(trafficPlacementandDashboardRequestVM.BidDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<BidDataVMList>(_itrafficPlacementandDashboardRepository.GetBidData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The repository result is converted to BidOrderOutput by whatever AutoMapper mapping is
        /// registered for that pair of types.
        /// </summary>
        public BidOrderOutput GetBidOrders(trafficPlacementandDashboardRequestVM.BidOrderInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<BidOrderOutput>(_itrafficPlacementandDashboardRepository.GetBidOrders(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SMGetDataList Getdata(trafficPlacementandDashboardRequestVM.SMGetDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<SMGetDataList>(_itrafficPlacementandDashboardRepository.Getdata(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public IncomingVehOutput GetIncomingVehData(trafficPlacementandDashboardRequestVM.IncomingVehInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<IncomingVehOutput>(_itrafficPlacementandDashboardRepository.GetIncomingVehData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SMOrderList GetOrder(trafficPlacementandDashboardRequestVM.SMOrderRequestModel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<SMOrderList>(_itrafficPlacementandDashboardRepository.GetOrder(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public OrderDetailOutput GetOrderDetail(trafficPlacementandDashboardRequestVM.OrderDetailInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<OrderDetailOutput>(_itrafficPlacementandDashboardRepository.GetOrderDetail(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Takes a WhatsappPickupInput request and returns PickUpReqOutput; the pickup is saved
        /// separately through saveWhatsappPickup.
        /// </summary>
        public PickUpReqOutput GetPickUpData(trafficPlacementandDashboardRequestVM.WhatsappPickupInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<PickUpReqOutput>(_itrafficPlacementandDashboardRepository.GetPickUpData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public StockDataOutput GetStockData(trafficPlacementandDashboardRequestVM.StockDataInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<StockDataOutput>(_itrafficPlacementandDashboardRepository.GetStockData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public BidSupplierOutput GetSupplierList(trafficPlacementandDashboardRequestVM.BidSupplierInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<BidSupplierOutput>(_itrafficPlacementandDashboardRepository.GetSupplierList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SMOrderTrackOraderList GetTrackOrder(trafficPlacementandDashboardRequestVM.SMOrderTrackOraderRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<SMOrderTrackOraderList>(_itrafficPlacementandDashboardRepository.GetTrackOrder(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Feeds the availability list; any changes to availability are written through
        /// saveVehAvailability, and both run under their own separate transaction bracket.
        /// </summary>
        public VehAvailOutput GetVehAvailableList(trafficPlacementandDashboardRequestVM.VehAvailInput inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<VehAvailOutput>(_itrafficPlacementandDashboardRepository.GetVehAvailableList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Saving a bid order returns the repository outcome mapped to ErrorModelcs, and Commit
        /// follows whenever no exception is thrown.
        /// </summary>
        public ErrorModelcs saveBidOrderData(trafficPlacementandDashboardRequestVM.SaveBidOrderData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.saveBidOrderData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// Receives parallel arrays REQID, VEHNO, ARRDT, ARRTIME, RATE and REMARKS, plus login_brn
        /// and empcode. All are handed to the repository untouched, so how entries line up across
        /// the arrays is set entirely by the caller.
        /// </summary>
        public ErrorModelcs SaveDataORDERVSAVILOWN(string DivisionCode, string login_brn, string empcode, string[] REQID, string[] VEHNO, string[] ARRDT, string[] ARRTIME, double[] RATE, string[] REMARKS)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.SaveDataORDERVSAVILOWN(DivisionCode, login_brn, empcode, REQID, VEHNO, ARRDT, ARRTIME, RATE, REMARKS));
                // This single Commit covers the whole batch; a throw from the repository or the
                // mapper skips it and calls Rollback for the entire call.
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// Vehicle availability is saved within one BeginCon and Commit pair, and the outcome comes
        /// back as ErrorModelcs.
        /// </summary>
        public ErrorModelcs saveVehAvailability(trafficPlacementandDashboardRequestVM.SaveVehAvailData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.saveVehAvailability(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Saving a pickup follows the same pattern, so a repository exception leaves nothing
        /// committed by this call.
        /// </summary>
        public ErrorModelcs saveWhatsappPickup(trafficPlacementandDashboardRequestVM.SavePickUpData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_itrafficPlacementandDashboardRepository.saveWhatsappPickup(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The centralized dashboard methods name their argument inparameter but keep the same
        /// sequence; a null inparameter fails on DivisionCode and is rolled back and rethrown.
        /// </summary>
        public CentralizedTrafficDashboardShowList GetCentralizedTrafficDashboardShow(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardShowData inparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inparameter.DivisionCode);
                var Details = _mapper.Map<CentralizedTrafficDashboardShowList>(_itrafficPlacementandDashboardRepository.GetCentralizedTrafficDashboardShow(inparameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The summary view has its own request and output types, so it depends on a separate
        /// AutoMapper mapping from the detail list above.
        /// </summary>
        public CentralizedTrafficDashboardShowSummaryList GetCentralizedTrafficDashboardShowSummary(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardShowSummaryData inparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inparameter.DivisionCode);
                var Details = _mapper.Map<CentralizedTrafficDashboardShowSummaryList>(_itrafficPlacementandDashboardRepository.GetCentralizedTrafficDashboardShowSummary(inparameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Dialog data is loaded with its own request type and mapped to
        /// CentralizedTrafficDashboardShowDailogList.
        /// </summary>
        public CentralizedTrafficDashboardShowDailogList GetCentralizedTrafficDashboardShowDailogData(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardDailogData inparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inparameter.DivisionCode);
                var Details = _mapper.Map<CentralizedTrafficDashboardShowDailogList>(_itrafficPlacementandDashboardRepository.GetCentralizedTrafficDashboardShowDailogData(inparameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// The repository method is named OwnerBrokerData, but the result is mapped to
        /// CentralizedTrafficDashboardTopOwnerBDtlList, so a mapping between those two types must
        /// exist for this call to succeed.
        /// </summary>
        public CentralizedTrafficDashboardTopOwnerBDtlList GetCentralizedTrafficDashboardOwnerBrokerData(trafficPlacementandDashboardRequestVM.CentralizedTrafficDashboardTopOwnerBrokerDtlData inparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inparameter.DivisionCode);
                var Details = _mapper.Map<CentralizedTrafficDashboardTopOwnerBDtlList>(_itrafficPlacementandDashboardRepository.GetCentralizedTrafficDashboardOwnerBrokerData(inparameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // As everywhere else in the class, the exception reaches the caller only after
                // Rollback has run.
                throw;
            }
        }
    }
}
