/*
 * Serves four DriverChangeOwnVehicle operations (Acntr data, the FltBranch list, the FltNo list
 * and a save) by delegating to one repository taken from the unit of work. Each method first picks
 * a connection: when DivisionCode is "6" and Flag is "P" it opens one with BeginPostgreconn,
 * otherwise it opens one with BeginCon for the division. It then calls the repository, maps the
 * result with AutoMapper, commits and returns, and any exception rolls back and is rethrown. The
 * connection choice is repeated inline in all four methods, so a change to it has to be made in
 * each.
 */
using AutoMapper;
using System;
using System.Collections.Generic;

using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;


using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleAcntrDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltNoVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class DriverChangeOwnVehicleService : IDriverChangeOwnVehicleService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;

        /// <summary>
        /// Obtained from the unit of work in the constructor; the methods use it only after opening
        /// a connection on that same unit of work.
        /// </summary>
        private readonly IDriverChangeOwnVehicleRepository _driverChangeOwnVehicleRepository;

        public DriverChangeOwnVehicleService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _driverChangeOwnVehicleRepository = _unitOfWork.GetRepository<IDriverChangeOwnVehicleRepository>();

        }

        /// <summary>
        /// Calling repo to Get DriverChangeOwnVehicleAcntrData
        /// </summary>
        /// <param name="inputParameter">DriverChangeOwnVehicleAcntrDataRequestVM model</param>
        /// <returns>return List of DriverChangeOwnVehicleAcntrDataList</returns>
        public DriverChangeOwnVehicleAcntrDataList DriverChangeOwnVehicleAcntrData(DriverChangeOwnVehicleAcntrDataRequestVM inputParameter)
        {
            try
            {
                // Both tests are exact, case-sensitive string comparisons: DivisionCode "6" with
                // Flag "P" goes to BeginPostgreconn, while "6" with "p", "06" with "P", or a null
                // Flag all fall through to BeginCon.
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    // Flag is passed along with the division code, even though it is always "P" on
                    // this branch.
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    // Any other division, or division "6" without Flag "P", opens the ordinary
                    // connection keyed only by DivisionCode; Flag is not passed.
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // Mapping runs inside the try, so a failed map after a successful query still
                // rolls back.
                var driverChangeOwnAcntrDataVM = _mapper.Map<DriverChangeOwnVehicleAcntrDataList>(_driverChangeOwnVehicleRepository.DriverChangeOwnVehicleAcntrData(inputParameter));
                // Commit follows the mapping, so whichever connection was opened above is
                // committed only when both the query and the map succeed.
                _unitOfWork.Commit();
                return driverChangeOwnAcntrDataVM;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw keeps the original stack trace for the caller after the rollback.
                throw;
            }
        }

        /// <summary>
        /// Calling repo to Get DriverChangeOwnVehicleFltBranchList
        /// </summary>
        /// <param name="inputParameter">DriverChangeOwnVehicleFltBranchRequestVM model</param>
        /// <returns>return List of DriverChangeOwnVehicleFltBranchList</returns>
        public DriverChangeOwnVehicleFltBranchList DriverChangeOwnVehicleFltBranchList(DriverChangeOwnVehicleFltBranchRequestVM inputParameter)
        {
            try
            {
                // Same division and flag test as in DriverChangeOwnVehicleAcntrData; the four
                // copies have to stay in step.
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                var driverChangefltBranchVM = _mapper.Map<DriverChangeOwnVehicleFltBranchList>(_driverChangeOwnVehicleRepository.DriverChangeOwnVehicleFltBranchList(inputParameter));
                _unitOfWork.Commit();
                return driverChangefltBranchVM;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Calling repo to Get DriverChangeOwnVehicleFltNoList
        /// </summary>
        /// <param name="inputParameter">DriverChangeOwnVehicleFltNoRequestVM model</param>
        /// <returns>return List of DriverChangeOwnVehicleFltNoList</returns>
        public DriverChangeOwnVehicleFltNoList DriverChangeOwnVehicleFltNoList(DriverChangeOwnVehicleFltNoRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                var driverChangefltNoVM = _mapper.Map<DriverChangeOwnVehicleFltNoList>(_driverChangeOwnVehicleRepository.DriverChangeOwnVehicleFltNoList(inputParameter));
                _unitOfWork.Commit();
                return driverChangefltNoVM;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Calling repo to Get DriverChangeOwnVehicleSaveData
        /// </summary>
        /// <param name="inputParameter">DriverChangeOwnVehicleSaveRequestVM model</param>
        /// <returns>return ErrorModelcs</returns>
        public ErrorModelcs DriverChangeOwnVehicleSaveData(DriverChangeOwnVehicleSaveRequestVM inputParameter)
        {
            try
            {
                // The save picks its connection by the same test, so a save for division "6" with
                // Flag "P" runs on the BeginPostgreconn connection.
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // The save outcome maps to ErrorModelcs.
                var result = _mapper.Map<ErrorModelcs>(_driverChangeOwnVehicleRepository.DriverChangeOwnVehicleSaveData(inputParameter));
                // Commit is reached once the save and its mapping return without an exception; a
                // failure reported inside the returned ErrorModelcs does not trigger Rollback.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


    }
}
