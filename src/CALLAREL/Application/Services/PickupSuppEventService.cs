/*
 * Serves pickup supplier event queries and a save through one repository taken from the unit of
 * work. Each method opens the unit of work with its request's DivisionCode, runs the repository
 * method, and maps the result with AutoMapper to the response type. It commits before returning.
 * On any exception it rolls back and rethrows.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.PickupSuppEventRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickupSuppEventDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class PickupSuppEventService : IPickupSuppEventService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This repository shares the unit of work's scope, so its reads and the save fall under
        /// the BeginCon, Commit and Rollback calls made by the methods.
        /// </summary>
        private readonly IPickupSuppEventRepository _pickupSuppEventRepository;
        public PickupSuppEventService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _pickupSuppEventRepository =   _unitOfWork.GetRepository<IPickupSuppEventRepository>();
        }

        #region Supplier Data
        public PickupSuppEventsDataList GetPickupSuppEventData(PickupSuppEventData pickupSuppEventData)
        {
            try
            {
                // The request supplies DivisionCode before the repository call. A null request
                // throws here and still reaches the Rollback below.
                _unitOfWork.BeginCon(pickupSuppEventData.DivisionCode);
                var result = _mapper.Map<PickupSuppEventsDataList>(_pickupSuppEventRepository.GetPickupSuppEventData(pickupSuppEventData));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                // This catch rolls back, then rethrows.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region SupplierDetail Data
        public PickupSuppEventGetDataList GetPickupSuppEventGetData(PickupSuppEventGetData pickupSuppEventGetData)
        {
            try
            {
                _unitOfWork.BeginCon(pickupSuppEventGetData.DivisionCode);
                // The result is mapped into PickupSuppEventGetDataList, which differs from the
                // PickupSuppEventsDataList returned by GetPickupSuppEventData, so the two calls do
                // not share a response shape.
                var result = _mapper.Map<PickupSuppEventGetDataList>(_pickupSuppEventRepository.GetPickupSuppEventGetData(pickupSuppEventGetData));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
        #region SupplierDetail Data
        public PickupSuppEventLoadDataList GetPickupSuppEventLoadData(PickupSuppEventLoad pickupSuppEventLoad)
        {
            try
            {
                _unitOfWork.BeginCon(pickupSuppEventLoad.DivisionCode);
                // The load data is mapped before Commit, so a mapping error rolls back and nothing
                // is returned.
                var result = _mapper.Map<PickupSuppEventLoadDataList>(_pickupSuppEventRepository.GetPickupSuppEventLoadData(pickupSuppEventLoad));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Despite the Get prefix, this method saves.
        /// </summary>
        public ErrorModelcs GetPickupSuppEventSave(PickupSuppEventSaveList pickupSuppEventSaveList)
        {
            // DivisionCode comes from the save list itself, so one call opens one scope for the
            // whole list.
            try
            {
                _unitOfWork.BeginCon(pickupSuppEventSaveList.DivisionCode);
                var result = _mapper.Map<ErrorModelcs>(_pickupSuppEventRepository.GetPickupSuppEventSave(pickupSuppEventSaveList));
                // Commit runs regardless of what the returned ErrorModelcs reports. Only thrown
                // exceptions roll the save back.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Because throw; is used without an argument, the caller receives the original
                // exception after Rollback.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
