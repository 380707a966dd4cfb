/*
 * Serves the consignee master screen: load data, CneeCode and CneeDtl lookups, latitude and
 * longitude data, RbType, state, pin code and city lists, and a submit. Each method opens the
 * connection for the request's divisionCode on the shared unit of work, calls the repository
 * method of the same name, maps the result with AutoMapper into a DataTable, a list type or
 * ErrorModelcs, commits, and returns. On any exception the unit of work is rolled back and the
 * exception is rethrown. The repository is fetched once in the constructor and reused, so all
 * calls go through one unit of work instance.
 */
using System;
using System.Collections.Generic;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel.ConsineeMasterRequestVM;
using System.Data;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ConsineeMasterResponeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class ConsigneeMasterService : IConsigneeMasterService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;

        /// <summary>
        /// Obtained through the same unit of work instance whose BeginCon, Commit and Rollback the
        /// methods call, rather than injected on its own.
        /// </summary>
        private readonly IConsigneeMasterRepository _consigneeMasterRepository;

        public ConsigneeMasterService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _consigneeMasterRepository = _unitOfWork.GetRepository<IConsigneeMasterRepository>();

        }

        /// <summary>
        /// Calling repo to Get consineeMasterData(On Load Get the Values of Lbl_Divname and Lbl_Sertype)
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterResLoadReq model</param>
        /// <returns>return List of ConsineeMasterResLoadDataList </returns>
        public ConsineeMasterResLoadDataList getConsineeMasterResLoadData(ConsineeMasterResLoadReq inputParameter)
        {
            try
            {
                // The connection is opened before the repository call and is selected by
                // divisionCode, which every request model in this service carries.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // If AutoMapper has no map from the repository's return type to
                // ConsineeMasterResLoadDataList, Map throws here and the catch rolls back.
                var result = _mapper.Map<ConsineeMasterResLoadDataList>(_consigneeMasterRepository.getConsineeMasterResLoadData(inputParameter));
                // Commit is reached only after mapping succeeds, so a read whose result cannot be
                // mapped still ends in Rollback.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw rethrows the original exception with its stack trace once the
                // rollback is done.
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Get consineeMasterCneeCode 
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterCneeCodeReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterCneeCode(ConsineeMasterCneeCodeReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The repository result is mapped to a DataTable, so callers get rows and columns
                // rather than a typed list.
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterCneeCode(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Calling repo to Get consineeMasterCneeDtl 
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterCneeDtlReq model</param>
        /// <returns>return List of ConsineeMasterResCneeDtlList</returns>
        public ConsineeMasterResCneeDtlList getConsineeMasterCneeDtl(ConsineeMasterCneeDtlReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // Detail data maps to the typed ConsineeMasterResCneeDtlList, unlike the CneeCode
                // lookup above, which returns a DataTable.
                var result = _mapper.Map<ConsineeMasterResCneeDtlList>(_consigneeMasterRepository.getConsineeMasterCneeDtl(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Calling repo to Get LatLongData
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterLatLongDataReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterLatLongData(ConsineeMasterLatLongDataReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterLatLongData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Submit ConsineeMasterSubmitData
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterSubmitReq model</param>
        /// <returns>return ErrorModelcs</returns>
        public ErrorModelcs ConsineeMasterSubmitData(ConsineeMasterSubmitReq inputParameter)
        {
            try
            {
                // The submit follows the same open, call, map, commit sequence as the reads;
                // Commit runs only after both the repository call and the mapping succeed, and
                // otherwise Rollback runs.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The submit outcome is returned as an ErrorModelcs; a failure reported inside
                // that model does not trigger Rollback, because only exceptions reach the catch.
                var result = _mapper.Map<ErrorModelcs>(_consigneeMasterRepository.ConsineeMasterSubmitData(inputParameter));
                // Committing here is what ends the submit's unit of work on success; returning
                // before this line would leave it uncommitted.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Get consineeMasterRbTypeData
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterRbTypeReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterRbTypeData(ConsineeMasterRbTypeReq inputParameter)
        {
            try
            {
                // As in the other lookups, the reference data for RbType is returned as a
                // DataTable keyed to the division's connection.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterRbTypeData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Get consineeMasterStateData 
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterStateReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterStateData(ConsineeMasterStateReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterStateData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Get consineeMasterPinCodeData
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterPinCodeReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterPinCodeData(ConsineeMasterPinCodeReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterPinCodeData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to Get consineeMasterCityData
        /// </summary>
        /// <param name="inputParameter">ConsineeMasterCityReq model</param>
        /// <returns>return Datatable</returns>
        public DataTable getConsineeMasterCityData(ConsineeMasterCityReq inputParameter)
        {

            try
            {
                // The city list uses the same per-division connection, mapping and commit sequence
                // as the state and pin code lists above.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_consigneeMasterRepository.getConsineeMasterCityData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback runs before the rethrow, so a failed city lookup leaves the unit of
                // work rolled back for the caller.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
