/*
 * Serves enroute advice data for a division: fleet, load and vehicle lists, the advice list
 * itself, and a save. Every method follows one pattern: open the unit of work's connection with
 * the request's Division_Code, call the matching repository method, map its result with AutoMapper
 * into the return model, then commit. Any exception rolls the unit of work back and is rethrown.
 * The repository comes from the same unit of work, so BeginCon must precede each repository call
 * and Commit or Rollback must follow it.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.EnrouteAdviceV1RequestVM;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using static EVDARIA.Group.Core.DataAccess.ResponseViewModel.EnrouteAdviceV1DataVM;

namespace EVDARIA.Group.Application.Services
{
    public class EnrouteAdviceV1Service : IEnrouteAdviceV1Service
    {
        /// <summary>
        /// Holds the connection scope for every method; each call opens it with BeginCon and ends
        /// it with Commit or Rollback.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IEnrouteAdviceV1Repository _enrouteAdviceV1Repository;
        public EnrouteAdviceV1Service(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;

            // Resolved once, so all five methods use this one repository instance from the shared
            // unit of work.
            _enrouteAdviceV1Repository = _unitOfWork.GetRepository<IEnrouteAdviceV1Repository>();
        }
        public EnroutAdviceFleetDataList GetEAFleetData(EnroutAdviceFleet enroutAdviceFleet)
        {
            try
            {
                // Opening must come before the repository call; the division code, as a string,
                // selects the connection.
                _unitOfWork.BeginCon(enroutAdviceFleet.Division_Code.ToString());
                // Mapping runs before Commit, so a mapping exception is also caught and rolled
                // back, not only a repository failure.
                var GetEAFleetData = _mapper.Map<EnroutAdviceFleetDataList>(_enrouteAdviceV1Repository.GetEAFleetData(enroutAdviceFleet));
                _unitOfWork.Commit();
                return GetEAFleetData;
            }
            catch (Exception)
            {

                // The bare throw rethrows the original exception with its stack trace after the
                // rollback.
                _unitOfWork.Rollback();
                throw;
            }

        }

        public EnroutAdviceLoadDataList GetEALoadData(EnroutAdviceLoad enroutAdviceLoad)
        {
            try
            {
                _unitOfWork.BeginCon(enroutAdviceLoad.Division_Code.ToString());
                var GetEALoadData = _mapper.Map<EnroutAdviceLoadDataList>(_enrouteAdviceV1Repository.GetEALoadData(enroutAdviceLoad));
                _unitOfWork.Commit();
                return GetEALoadData;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }

        }

        public EnroutAdviceVehcilesDataList GetEAVehicles(EnroutAdviceVehciles enroutAdviceVehciles)
        {
            try
            {
                _unitOfWork.BeginCon(enroutAdviceVehciles.Division_Code.ToString());
                var GetEAVehicles = _mapper.Map<EnroutAdviceVehcilesDataList>(_enrouteAdviceV1Repository.GetEAVehicles(enroutAdviceVehciles));
                _unitOfWork.Commit();
                return GetEAVehicles;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }

        }

        public EnroutAdviceDataList GetEnrouteAdviceData(EnroutAdviceFetch enroutAdviceFetch)
        {
            try
            {
                _unitOfWork.BeginCon(enroutAdviceFetch.Division_Code.ToString());
                var GetEnrouteAdviceData = _mapper.Map<EnroutAdviceDataList>(_enrouteAdviceV1Repository.GetEnrouteAdviceData(enroutAdviceFetch));
                _unitOfWork.Commit();
                return GetEnrouteAdviceData;
            }
            catch (Exception)
            {

                _unitOfWork.Rollback();
                throw;
            }

        }

        public ErrorModelcs SaveEnrouteAdvice(EnroutAdviceSave enroutAdviceSave)
        {
            try
            {
                _unitOfWork.BeginCon(enroutAdviceSave.Division_Code.ToString());
                // The save result is mapped to ErrorModelcs and is returned only after Commit
                // completes without throwing.
                var SaveEnrouteAdvice = _mapper.Map<ErrorModelcs>(_enrouteAdviceV1Repository.SaveEnrouteAdvice(enroutAdviceSave));
                _unitOfWork.Commit();
                return SaveEnrouteAdvice;
            }
            catch (Exception)
            {
                // As in the read methods, a failure is rolled back before it is rethrown.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

}
