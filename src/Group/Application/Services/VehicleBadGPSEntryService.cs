/*
 * Handles the bad GPS entry requests, which are five list queries, a grid query and a save, by
 * passing each request to one repository and returning the mapped result. The constructor takes
 * that repository from the injected unit of work, so its calls run inside the same unit of work
 * that each method begins with the request's division code and then commits. Every method follows
 * one sequence: BeginCon, repository call, AutoMapper mapping to the return type, Commit, return.
 * Any exception leads to Rollback and is rethrown. No method needs another to have run first.
 */
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel.VehicleBadGPSEntryRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleBadGPSEntryVM;
using EVDARIA.Group.Application.Services;

namespace EVDARIA.Group.Application.Services
{
    public class VehicleBadGPSEntryService : IVehicleBadGPSEntryService
    {
        #region Declaration
        /// <summary>
        /// All methods share this unit of work. Each begins, commits or rolls back on it, and the
        /// repository below is obtained from it.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IVehicleBadGPSEntryRepository _vehicleBadGPSEntryRepository;

        public VehicleBadGPSEntryService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // The repository is resolved once, here, from the same unit of work, so its queries
            // take part in the BeginCon and Commit that each method calls.
            this._vehicleBadGPSEntryRepository = _unitOfWork.GetRepository<IVehicleBadGPSEntryRepository>();
        }
        #endregion

        public VehicleBadGPSEntryBrnDtlList getVehicleBadGPSEntryBrnDtlData(VehicleBadGPSEntryReqBrnDtl inputParameter)
        {
            try
            {
                // The request's division code goes to BeginCon before the repository is used. If
                // inputParameter is null, this line throws, and the catch still calls Rollback
                // even though nothing was begun.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // Mapping happens inside the try, so an AutoMapper failure on the repository
                // result is rolled back rather than committed.
                var data = _mapper.Map<VehicleBadGPSEntryBrnDtlList>(_vehicleBadGPSEntryRepository.getVehicleBadGPSEntryBrnDtlData(inputParameter));
                // Commit runs only once the mapped object exists. If Commit itself throws, the
                // catch rolls back and no result is returned.
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw rethrows the original exception with its stack trace after the
                // rollback, so callers see the repository's, mapper's or Commit's own error.
                throw;
            }
        }

        public VehicleBadGPSEntryVehTypeList getVehicleBadGPSEntryVehTypeData(VehicleBadGPSEntryReqVehType inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var data = _mapper.Map<VehicleBadGPSEntryVehTypeList>(_vehicleBadGPSEntryRepository.getVehicleBadGPSEntryVehTypeData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleBadGPSEntryShowList getVehicleBadGPSEntryShowData(VehicleBadGPSEntryReqShow inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var data = _mapper.Map<VehicleBadGPSEntryShowList>(_vehicleBadGPSEntryRepository.getVehicleBadGPSEntryShowData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleBadGPSEntryStateList getVehicleBadGPSEntryStateData(VehicleBadGPSEntryReqState inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var data = _mapper.Map<VehicleBadGPSEntryStateList>(_vehicleBadGPSEntryRepository.getVehicleBadGPSEntryStateData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleBadGPSEntryDistrictList getVehicleBadGPSEntryDistrictData(VehicleBadGPSEntryReqDistrict inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var data = _mapper.Map<VehicleBadGPSEntryDistrictList>(_vehicleBadGPSEntryRepository.getVehicleBadGPSEntryDistrictData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs VehicleBadGPSEntrySaveData(VehicleBadGPSEntryReqSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The save outcome comes back as the repository's result mapped into ErrorModelcs.
                // A failure reported inside that model, rather than thrown, still reaches Commit,
                // because only exceptions take the rollback path.
                var data = _mapper.Map<ErrorModelcs>(_vehicleBadGPSEntryRepository.VehicleBadGPSEntrySaveData(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public VehicleBadGPSEntryGridViewList VehicleBadGPSEntryGridViewData(VehicleBadGPSEntryReqGridView inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The grid query uses the same begin, map and commit order. Its result is mapped
                // to VehicleBadGPSEntryGridViewList, not to a plain collection.
                var data = _mapper.Map<VehicleBadGPSEntryGridViewList>(_vehicleBadGPSEntryRepository.VehicleBadGPSEntryGridViewData(inputParameter));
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
