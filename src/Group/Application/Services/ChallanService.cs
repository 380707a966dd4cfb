/*
 * Wraps challan, vehicle and consignment operations around one repository, with every public
 * method run inside a unit of work started for a division code. Each method calls BeginCon, then
 * one repository call, then AutoMapper mapping, then Commit. On any exception it calls Rollback
 * and rethrows. GetclnToStn is the one method that returns several results: it maps four
 * repository result sets into a tuple. The division code comes from DIVCODE, DivisionCode or
 * DivCode, depending on the request type.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNDateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNNOVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCNSCLNDtlVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetclnToStnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetHandexpVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.InOUTDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TCSLHCVM;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Challan service
    /// </summary>
    public class ChallanService : IChallanService
    {
        #region private variables
        /// <summary>
        /// Private variable for unit of work
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// private variable for mapper 
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// Private Variable for challan repository
        /// </summary>
        private readonly IChallanRepository _challanRepository;
        #endregion


        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="unitOfWork"> unit of work</param>
        /// <param name="mapper"> mapper configuration</param>
        public ChallanService(IUnitOfWork unitOfWork,
                                 IMapper mapper)
        {
            // The unit of work is stored so that each method can begin, commit or roll back on it.
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository comes from the same unit of work that brackets every call below, and
            // it is resolved once per service instance.
            _challanRepository = _unitOfWork.GetRepository<IChallanRepository>();
        }

        public ErrorModelcs VehNoChk(GetclnToStnRequestModel getclnToStnRequestModel)
        {
            try
            {
                // This request type supplies the division as DIVCODE. GetclnToStn uses the same
                // type and field.
                _unitOfWork.BeginCon(getclnToStnRequestModel.DIVCODE);
                var dataView = _challanRepository.VehNoChk(getclnToStnRequestModel);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public GetCNSCLNDtlList GetCNSCLNDtl(GetCNSCLNDtlRequestModel getCNSCLNDtlRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(getCNSCLNDtlRequestModel.DivisionCode);
                var dataView = _challanRepository.GetCNSCLNDtl(getCNSCLNDtlRequestModel);
                var dataViewModel = _mapper.Map<GetCNSCLNDtlList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This returns four mapped lists together as one tuple, so a caller gets all four from a
        /// single begin-commit cycle.
        /// </summary>
        public (GetclnToStnList, TCSLHCList, CLNList, CLNDateList) GetclnToStn(GetclnToStnRequestModel getclnToStnRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(getclnToStnRequestModel.DIVCODE);
                // The repository hands back four raw results at once, and they are deconstructed
                // by position. The order of the tuple elements decides which mapping each one
                // gets.
                var (dataView1, dataView2, dataView3, dataView4) = _challanRepository.GetclnToStn(getclnToStnRequestModel);
                // Each element is mapped to its own declared type. A failure in any one of the
                // four mappings skips Commit and rolls back the whole call.
                GetclnToStnList dataViewModel1 = _mapper.Map<GetclnToStnList>(dataView1);
                TCSLHCList dataViewModel2 = _mapper.Map<TCSLHCList>(dataView2);
                CLNList dataViewModel3 = _mapper.Map<CLNList>(dataView3);
                CLNDateList dataViewModel4 = _mapper.Map<CLNDateList>(dataView4);
                _unitOfWork.Commit();
                // The tuple is built only after Commit, so callers never receive partially mapped
                // data.
                return (dataViewModel1, dataViewModel2, dataViewModel3, dataViewModel4);
            }
            catch (Exception)
            {
                // Rollback covers all four result sets together, since they share one unit of
                // work.
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// CheckSaveData and SaveData take the same request type, and each sends it to a different
        /// repository method.
        /// </summary>
        public ErrorModelcs CheckSaveData(CheckSaveDataRequest checkSaveDataRequest)
        {
            try
            {
                _unitOfWork.BeginCon(checkSaveDataRequest.DivisionCode);
                var dataView = _challanRepository.CheckSaveData(checkSaveDataRequest);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs SaveData(CheckSaveDataRequest checkSaveDataRequest)
        {
            try
            {
                _unitOfWork.BeginCon(checkSaveDataRequest.DivisionCode);
                // The save's result is mapped to ErrorModelcs, and Commit follows only if that
                // mapping succeeds.
                var dataView = _challanRepository.SaveData(checkSaveDataRequest);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs SaveEWBCNS(SaveEWBCNSRequestModel saveEWBCNSRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(saveEWBCNSRequestModel.DivisionCode);
                // This e-way bill save follows the same pattern, reporting its outcome as
                // ErrorModelcs.
                var dataView = _challanRepository.SaveEWBCNS(saveEWBCNSRequestModel);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public InOUTDataList VEHInOutGetData(VEHInOutGetDataRequestModel RequestModel)
        {
            try
            {
                // This request type supplies the division as DivCode, as do the vehicle in/out
                // save and GetHandFlag.
                _unitOfWork.BeginCon(RequestModel.DivCode);
                var dataView = _challanRepository.VEHInOutGetData(RequestModel);
                var dataViewModel = _mapper.Map<InOUTDataList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs VEHINOUTSaveData(VEHINOUT_SaveDataRequestModel RequestModel)
        {
            try
            {
                // The vehicle in/out save commits after mapping. A failure is rolled back in the
                // catch and rethrown.
                _unitOfWork.BeginCon(RequestModel.DivCode);
                var dataView = _challanRepository.VEHINOUTSaveData(RequestModel);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public GETHANDEXPList GetHandFlag(ClnHandExp RequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(RequestModel.DivCode);
                // The request type here is ClnHandExp rather than a type named RequestModel, but
                // its DivCode is used the same way.
                var dataView = _challanRepository.GetHandFlag(RequestModel);
                var dataViewModel = _mapper.Map<GETHANDEXPList>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
