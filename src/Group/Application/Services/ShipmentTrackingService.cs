/*
 * Exposes one shipment-tracking status query. It opens a unit-of-work connection for the request's
 * division, fetches the list from IShipmentTrackingRepository, maps it to ShipmentTrackingList and
 * commits. On any exception it rolls back and rethrows.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;


namespace EVDARIA.Group.Application.Services
{
    public class ShipmentTrackingService : IShipmentTrackingService
    {
        private readonly IUnitOfWork _unitOfWork;

        private IMapper _mapper;
        private readonly IShipmentTrackingRepository _shipmentTrackingRepository;
        public ShipmentTrackingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _shipmentTrackingRepository = _unitOfWork.GetRepository<IShipmentTrackingRepository>();
        }
        public EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList ShipmentTrackingList(EVDARIA.Group.Common.RequestModel.ShipmentTrackingRequestVM.ShipmentTrackingStatusRequestVM inputParameter)
        {
            try
            {
                // DivisionCode is converted with ToString before it reaches BeginCon, whereas the
                // other services pass their division code as it stands.
                _unitOfWork.BeginCon(inputParameter.DivisionCode.ToString());
                var results = _mapper.Map<EVDARIA.Group.Core.DataAccess.ResponseViewModel.ShipmentTrackingVM.ShipmentTrackingList>(_shipmentTrackingRepository.ShipmentTrackingList(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                // Undoes the unit of work before the bare throw rethrows the original exception.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
