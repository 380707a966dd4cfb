/*
 * Serves the approval side of vehicle idling abnormality handling: four list queries, a GPS data
 * query and a save. Each is passed to one repository taken from the injected unit of work. Every
 * method runs the same sequence on that shared unit of work: BeginCon with the request's
 * DivisionCode, the matching repository call, AutoMapper mapping to the declared return type,
 * Commit, then return. An exception from the repository, the mapper or Commit leads to Rollback
 * and is rethrown unchanged. The region, branch and data list requests use the same request types
 * as the non-approval idling service.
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
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalData1VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalGpsDataVM;
using EVDARIA.Group.Application.Services;

namespace EVDARIA.Group.Application.Services
{
    public class VehicleIdlingAbnormalityApprovalService : IVehicleIdlingAbnormalityApprovalService
    {
        #region Declaration
        /// <summary>
        /// Shared by all six methods, which each bracket their own work with BeginCon and Commit,
        /// or Rollback, on this instance.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IVehicleIdlingAbnormalityApprovalRepository _vehicleIdlingAbnormalityApprovalRepository;
        #endregion

        public VehicleIdlingAbnormalityApprovalService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // The repository is fetched from the unit of work, not injected separately, so it
            // works within whatever BeginCon opened for the current call.
            this._vehicleIdlingAbnormalityApprovalRepository = _unitOfWork.GetRepository<IVehicleIdlingAbnormalityApprovalRepository>();
        }

        public VehicleIdlingAbnormalityRegionDataList VehicleIdlingAbnormalityApprovalRegionDataList(VehicleIdlingAbnormalityRegionDataRequestVM inputParameter)
        {
            try
            {
                // The unit of work is started with the request's DivisionCode before any
                // repository access. A null request throws here, and the catch then rolls back
                // without a prior BeginCon.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<VehicleIdlingAbnormalityRegionDataList>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityApprovalRegionDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw keeps the original exception and stack trace, so the caller sees
                // the real cause after the rollback.
                throw;
            }
        }

        public VehicleIdlingAbnormalityBranchDataList VehicleIdlingAbnormalityApprovalBranchDataList(VehicleIdlingAbnormalityBranchDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<VehicleIdlingAbnormalityBranchDataList>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityApprovalBranchDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityDataList VehicleIdlingAbnormalityApprovalDataList(VehicleIdlingAbnormalityRequestDataVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // This takes the same VehicleIdlingAbnormalityRequestDataVM type as the
                // non-approval service's data list, but it reads through this repository's
                // approval method.
                var data = _mapper.Map<VehicleIdlingAbnormalityDataList>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityApprovalDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityDataList1 VehicleIdlingAbnormalityDataList1(VehicleIdlingAbnormalityApprovalData1RequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The result is mapped to VehicleIdlingAbnormalityDataList1, a different type from
                // the one VehicleIdlingAbnormalityApprovalDataList returns, and it is built from
                // its own ApprovalData1 request type.
                var data = _mapper.Map<VehicleIdlingAbnormalityDataList1>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityDataList1(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs VehicleIdlingAbnormalityApprovalSaveData(VehicleIdlingAbnormalityApprovalSaveDataVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The approval save's outcome is returned as ErrorModelcs. A failure reported in
                // that model, rather than thrown, is still committed on the next line.
                var data = _mapper.Map<ErrorModelcs>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityApprovalSaveData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                // Reached on any exception, including one thrown by Commit, so no partial approval
                // result is returned.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleIdlingAbnormalityApprovalGpsDataList VehicleIdlingAbnormalityApprovalGpsDataList(VehicleIdlingAbnormalityApprovalGpsDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The GPS data follows the same begin, map and commit path, and its result is
                // mapped into VehicleIdlingAbnormalityApprovalGpsDataList.
                var data = _mapper.Map<VehicleIdlingAbnormalityApprovalGpsDataList>(_vehicleIdlingAbnormalityApprovalRepository.VehicleIdlingAbnormalityApprovalGpsDataList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
