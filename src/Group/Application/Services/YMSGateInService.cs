/*
 * Handles YMS gate-in requests: four list queries (containers, commodities, customer yard
 * terminals and cities) and four saves (gate in and out, surveyor, slot and job assignment). Each
 * method begins the shared unit of work with the request's DivisionCode, calls the like-named
 * repository method, maps its result with AutoMapper, commits and returns. An exception at any
 * step leads to Rollback and is rethrown. The repository comes from the same unit of work in the
 * constructor, so its calls fall inside each begin and commit. The saves report their outcome as
 * ErrorModelcs.
 */
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSGateInResponseModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel.YMSGateInRequestModel;
using EVDARIA.Group.Core.DataAccess;

namespace EVDARIA.Group.Application.Services
{
    public class YMSGateInService : IYMSGateInService
    {
        #region Declaration
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This is obtained from _unitOfWork rather than injected, which ties every repository call
        /// to the unit of work that the current method began.
        /// </summary>
        private readonly IYMSGateInRepository iYMSGateInRepository;
        #endregion

        public YMSGateInService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this.iYMSGateInRepository = _unitOfWork.GetRepository<IYMSGateInRepository>();
        }

        public YMSGateInContainerList GetContainerList(YMSGateInContainerReq inputParameter)
        {
            try
            {
                // The division code is passed to BeginCon first. A null request throws here, and
                // the catch still calls Rollback.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping sits inside the try, so a mapping failure rolls back rather than
                // committing.
                var data = _mapper.Map<YMSGateInContainerList>(iYMSGateInRepository.GetContainerList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The commodity list takes the same YMSGateInContainerReq type as the container list, so
        /// one request object can drive both queries.
        /// </summary>
        public YMSGateInCommodityList GetCommodityList(YMSGateInContainerReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<YMSGateInCommodityList>(iYMSGateInRepository.GetCommodityList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public YMSGateInCustomerYardTerminalList GetCustomerYardTerminalList(YMSGateInCustomerYardTerminalReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<YMSGateInCustomerYardTerminalList>(iYMSGateInRepository.GetCustomerYardTerminalList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs GetGateInOutSave(YMSGateInSaveReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The gate in or out save returns its outcome mapped into ErrorModelcs. An error
                // reported in that model, not thrown, is still followed by Commit.
                var data = _mapper.Map<ErrorModelcs>(iYMSGateInRepository.GetGateInOutSave(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw rethrows after the rollback with the original stack trace intact.
                throw;
            }
        }

        public YMSGateInCityList GetCityList(YMSGateInCityReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<YMSGateInCityList>(iYMSGateInRepository.GetCityList(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// The surveyor save follows the same BeginCon, repository, map, Commit order, and only
        /// thrown exceptions trigger Rollback.
        /// </summary>
        public ErrorModelcs SurveyorSave(YMSGateInSurveyorSaveReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<ErrorModelcs>(iYMSGateInRepository.SurveyorSave(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The slot save is committed as a unit of work of its own, so it is not grouped with any
        /// other save made through this service.
        /// </summary>
        public ErrorModelcs SlotSave(YMSGateInSlotSaveReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<ErrorModelcs>(iYMSGateInRepository.SlotSave(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The job assignment save takes a YMSGateJobAsignSave request and, like the other saves,
        /// returns ErrorModelcs.
        /// </summary>
        public ErrorModelcs JobAsignSave(YMSGateJobAsignSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var data = _mapper.Map<ErrorModelcs>(iYMSGateInRepository.JobAsignSave(inputParameter));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The exception is rethrown unchanged, so the caller sees why the job assignment
                // failed after the rollback.
                throw;
            }
        }

    }
}
