/*
 * Serves the open screen's lookups and save through ITcvOpenRepository. Each method begins the
 * unit of work, calls one repository method, maps the result with AutoMapper and commits, with
 * Rollback and a rethrow on any exception. Unlike the two services beside it, every method here
 * calls Begin() with no division code, so the request plays no part in opening the unit of work.
 * All seven methods take the same GetTcvOpenRequestModel, and the unit of work and repository are
 * shared by every call on one instance.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Application.Services
{
    public class TcvOpenService : ITcvOpenService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved from _unitOfWork in the constructor, so it shares the unit of work that each
        /// method begins and commits.
        /// </summary>
        private readonly ITcvOpenRepository _tcvOpenRepository;


        public TcvOpenService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _tcvOpenRepository = _unitOfWork.GetRepository<ITcvOpenRepository>();
        }
        /// <summary>
        /// Begin() takes no argument, so nothing from the request is passed when the unit of work
        /// opens. The whole request goes only to the repository.
        /// </summary>
        public VehnoVM.VehnoList GetVehNo(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                VehnoVM.VehnoList objvehlist = _mapper.Map<VehnoVM.VehnoList>(_tcvOpenRepository.GetVehNo(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objvehlist;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

       
        /// <summary>
        /// The detail lookup takes the same request type as GetVehNo. Any difference in what it
        /// returns comes from the repository, not from this service.
        /// </summary>
        public GetVhnDtlVM.VehDTL_list GetVehDtl(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                GetVhnDtlVM.VehDTL_list objvehdtllist = _mapper.Map<GetVhnDtlVM.VehDTL_list>(_tcvOpenRepository.GetVehDtl(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objvehdtllist;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

      
        public GetRouteVM.RouteList GetRoute(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                GetRouteVM.RouteList objroutelist = _mapper.Map<GetRouteVM.RouteList>(_tcvOpenRepository.GetRoute(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objroutelist;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// GetRoute and GetOthRoute use the same request but map into different list types. Each
        /// therefore needs its own AutoMapper map from its repository result.
        /// </summary>
        public GetOthRouteVM.OtherRouteList GetOthRoute(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                GetOthRouteVM.OtherRouteList objroutelist = _mapper.Map<GetOthRouteVM.OtherRouteList>(_tcvOpenRepository.GetOthRoute(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objroutelist;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// The result is returned as mapped, with no check for an empty list.
        /// </summary>
        public GetLocationVM.LocList GetLoc(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                GetLocationVM.LocList objsource = _mapper.Map<GetLocationVM.LocList>(_tcvOpenRepository.GetLoc(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objsource;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The rate list is returned exactly as mapped, with no rate calculation in this service.
        /// </summary>
        public GetRateVM.Rate_list GetRate(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                GetRateVM.Rate_list result = _mapper.Map<GetRateVM.Rate_list>(_tcvOpenRepository.GetRate(getTcvOpenRequestModel));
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
        /// The save path begins the unit of work, saves, maps and commits. Like every other method
        /// in this file, its catch calls Rollback before rethrowing.
        /// </summary>
        public ErrorModelcs SaveData(GetTcvOpenRequestModel getTcvOpenRequestModel)
        {
            try
            {
                _unitOfWork.Begin();
                // The save outcome is returned as ErrorModelcs without being read, so the caller
                // decides whether the save reported an error.
                ErrorModelcs objerr = _mapper.Map<ErrorModelcs>(_tcvOpenRepository.SaveData(getTcvOpenRequestModel));
                _unitOfWork.Commit();
                return objerr;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw keeps the original stack trace after Rollback has run.
                throw;
            }
        }
    }

}
