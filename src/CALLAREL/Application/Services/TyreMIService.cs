/*
 * Serves seven TyreMI reads: save-vehicle, export, fleet, non-scan, other-vehicle, process and
 * button data. All of them go through one ITyreMISRepository obtained from the shared unit of
 * work. Each method passes the request's DivisionCode to BeginCon, calls the matching repository
 * method, maps the result to its list type with AutoMapper, then commits and returns the mapped
 * list. An exception at any step rolls back the unit of work and is rethrown unchanged. Calls on
 * one instance share the unit of work and repository.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.TyreMISRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TyreMISDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// TyreMI Service
    /// </summary>
    public class TyreMIService : ITyreMIService
    {
        #region Variables
        /// <summary>
        /// IUnitOfWork
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// IMapper
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// TyreMI repository
        /// </summary>
        private readonly ITyreMISRepository _tyreMISRepository;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public TyreMIService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            // The unit of work is assigned first because the repository is looked up from it
            // below.
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once per service instance and reused by all seven
            // methods.
            _tyreMISRepository = _unitOfWork.GetRepository<ITyreMISRepository>();
        }
        #endregion

        #region Get TyreMI Save Vehicle Data
        /// <summary>
        /// Get TyreMI Save Vehicle Data
        /// </summary>
        /// <param name="tyreMISaveVeh">TyreMISaveVeh</param>
        /// <returns><see cref="TyreMISaveVehDataList"/> object</returns>
        public TyreMISaveVehDataList GetTyreMISaveVehData(TyreMISaveVeh tyreMISaveVeh)
        {
            // The DivisionCode read and BeginCon are inside the try, so a null request or failed
            // BeginCon also reaches Rollback.
            try
            {
                // BeginCon receives the request's DivisionCode before any repository call.
                _unitOfWork.BeginCon(tyreMISaveVeh.DivisionCode);
                // The save-vehicle result is mapped to TyreMISaveVehDataList before Commit, so a
                // mapping failure skips the commit and rolls back.
                var result = _mapper.Map<TyreMISaveVehDataList>(_tyreMISRepository.GetTyreMISaveVehData(tyreMISaveVeh));
                // Commit runs before returning. If it throws, the caller receives the exception
                // rather than the mapped list.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // Rollback runs for any exception type coming from BeginCon, the repository, the
                // mapper or Commit.
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
        #endregion

        #region Get TyreMI Export Data
        /// <summary>
        /// Get TyreMI Export Data
        /// </summary>
        /// <param name="tyreMISExport">tyreMISExport</param>
        /// <returns><see cref="TyreMISExportDataList"/> object</returns>
        public TyreMISExportDataList GetTyreMISExportData(TyreMISExport tyreMISExport)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISExport.DivisionCode);
                // The export result becomes a TyreMISExportDataList and is returned only after
                // Commit succeeds.
                var result = _mapper.Map<TyreMISExportDataList>(_tyreMISRepository.GetTyreMISExportData(tyreMISExport));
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

        #region Get TyreMI Fleet Data
        /// <summary>
        /// Get TyreMI Fleet Data
        /// </summary>
        /// <param name="tyreMISFleetDetails">tyreMISFleetDetails</param>
        /// <returns><see cref="TyreMISFleetDataList"/> object</returns>
        public TyreMISFleetDataList GetTyreMISFleetData(TyreMISFleetDetails tyreMISFleetDetails)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISFleetDetails.DivisionCode);
                // The fleet result is mapped to TyreMISFleetDataList inside the try, so both the
                // query and the mapping must succeed before Commit.
                var result = _mapper.Map<TyreMISFleetDataList>(_tyreMISRepository.GetTyreMISFleetData(tyreMISFleetDetails));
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

        #region Get TyreMI Non Scan Data
        /// <summary>
        /// Get TyreMI Non Scan Data
        /// </summary>
        /// <param name="tyreMISNonScan">TyreMISNonScan</param>
        /// <returns><see cref="TyreMISNonScanDataList"/> object</returns>
        public TyreMISNonScanDataList GetTyreMISNonScanData(TyreMISNonScan tyreMISNonScan)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISNonScan.DivisionCode);
                // The non-scan result is mapped to TyreMISNonScanDataList, following the same
                // begin, map, commit order.
                var result = _mapper.Map<TyreMISNonScanDataList>(_tyreMISRepository.GetTyreMISNonScanData(tyreMISNonScan));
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

        #region Get TyreMI Oth Veh Data
        /// <summary>
        /// Get TyreMI Oth Vehicle Data
        /// </summary>
        /// <param name="tyreMISOthVeh">TyreMISOthVeh</param>
        /// <returns><see cref="TyreMISOthVehDataList"/> object</returns>
        public TyreMISOthVehDataList GetTyreMISOthVehData(TyreMISOthVeh tyreMISOthVeh)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISOthVeh.DivisionCode);
                // The other-vehicle result is mapped to TyreMISOthVehDataList before the unit of
                // work is committed.
                var result = _mapper.Map<TyreMISOthVehDataList>(_tyreMISRepository.GetTyreMISOthVehData(tyreMISOthVeh));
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

        #region Get TyreMI Process Data
        /// <summary>
        /// Get TyreMI Process Data
        /// </summary>
        /// <param name="tyreMISProcess">TyreMISProcess</param>
        /// <returns><see cref="TyreMISProcessDataList"/> object</returns>
        public TyreMISProcessDataList GetTyreMISProcessData(TyreMISProcess tyreMISProcess)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISProcess.DivisionCode);
                // The process result is mapped to TyreMISProcessDataList. Any exception from this
                // point rolls back.
                var result = _mapper.Map<TyreMISProcessDataList>(_tyreMISRepository.GetTyreMISProcessData(tyreMISProcess));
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
        #region Get TyreMI Btn Data
        /// <summary>
        /// Get TyreMI Btn Data
        /// </summary>
        /// <param name="tyreMISBtn">TyreMISBtn</param>
        /// <returns><see cref="TyreMISBtnDataList"/> object</returns>
        public TyreMISBtnDataList GetTyreMISBtnData(TyreMISBtn tyreMISBtn)
        {
            try
            {
                _unitOfWork.BeginCon(tyreMISBtn.DivisionCode);
                // The button data result is mapped to TyreMISBtnDataList before Commit.
                var result = _mapper.Map<TyreMISBtnDataList>(_tyreMISRepository.GetTyreMISBtnData(tyreMISBtn));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // As in the other methods, the unit of work is rolled back and the original
                // exception is rethrown.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
