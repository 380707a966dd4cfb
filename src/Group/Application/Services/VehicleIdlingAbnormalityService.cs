/*
 * Serves vehicle idling abnormality entry: a bind list, region, branch and data lists, and a save.
 * All of them go through one repository taken from the injected unit of work. Each method begins
 * that unit of work with the request's DivisionCode, calls the like-named repository method, maps
 * the result with AutoMapper, commits and returns. On any exception it rolls back and rethrows.
 * The methods share only the unit of work and need no particular call order.
 */
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;
using EVDARIA.Group.Application.Services;

namespace EVDARIA.Group.Application.Services
{
    public class VehicleIdlingAbnormalityService : IVehicleIdlingAbnormalityService
    {
        #region Declaration
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This is taken from the unit of work in the constructor, so its calls run inside each
        /// method's BeginCon and Commit.
        /// </summary>
        private readonly IVehicleIdlingAbnormalityRepository _vehicleIdlingAbnormalityRepository;
        #endregion

        public VehicleIdlingAbnormalityService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._vehicleIdlingAbnormalityRepository = _unitOfWork.GetRepository<IVehicleIdlingAbnormalityRepository>();
        }

        /// <summary>
        /// VehicleIdlingAbnormalityBindList and VehicleIdlingAbnormalityBranchDataList take the
        /// same branch request type but call different repository methods and return different list
        /// types.
        /// </summary>
        public VehicleIdlingAbnormalityBranchBindList VehicleIdlingAbnormalityBindList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            try
            {
                // BeginCon gets the division code before the repository is used. A null request
                // fails here, and the catch still calls Rollback.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The mapping runs before Commit, so a mapping error rolls back instead of
                // committing.
                var data = _mapper.Map<VehicleIdlingAbnormalityBranchBindList>(_vehicleIdlingAbnormalityRepository.VehicleIdlingAbnormalityBindList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityRegionDataList VehicleIdlingAbnormalityRegionDataList(VehicleIdlingAbnormalityRegionDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<VehicleIdlingAbnormalityRegionDataList>(_vehicleIdlingAbnormalityRepository.VehicleIdlingAbnormalityRegionDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityBranchDataList VehicleIdlingAbnormalityBranchDataList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<VehicleIdlingAbnormalityBranchDataList>(_vehicleIdlingAbnormalityRepository.VehicleIdlingAbnormalityBranchDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityDataList VehicleIdlingAbnormalityDataList(VehicleIdlingAbnormalityRequestDataVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The data list is mapped to VehicleIdlingAbnormalityDataList, the same return
                // type the approval service uses for its data list.
                var data = _mapper.Map<VehicleIdlingAbnormalityDataList>(_vehicleIdlingAbnormalityRepository.VehicleIdlingAbnormalityDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs VehicleIdlingAbnormalitySaveData(VehicleIdlingAbnormalitySaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The save result comes back as ErrorModelcs rather than as an exception. Only
                // thrown errors reach Rollback, so an error reported in the model is still
                // committed.
                var data = _mapper.Map<ErrorModelcs>(_vehicleIdlingAbnormalityRepository.VehicleIdlingAbnormalitySaveData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw rethrows the original exception with its stack trace once the
                // rollback is done.
                throw;
            }
        }
    }
}
