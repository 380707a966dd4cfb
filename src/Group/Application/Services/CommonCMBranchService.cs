/*
 * Serves region, controlling and branch lookups for a division by delegating to one repository
 * taken from the unit of work. Every method runs the same sequence: open the connection for the
 * request's division code, call the matching repository method, map its result with AutoMapper
 * into a DataTable or a list type, commit, and return the mapped value. Any exception, whether
 * from opening, querying or mapping, triggers a rollback and is rethrown unchanged. The unit of
 * work is the state every method shares, and each call opens it first with BeginCon.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CommonCMBranchCntrVM;
using System.Data;

namespace EVDARIA.Group.Application.Services
{
    public class CommonCMBranchService : ICommonCMBranchService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ICommonCMBranchRepository _commonCMBranchRepository;

        /// <summary>
        /// CommonCMBranchService Constructor to Inject all repositories and mapper  
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="mapper"></param>
        public CommonCMBranchService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once here and reused by every method; nothing is opened
            // yet, because each method opens the connection itself with BeginCon.
            _commonCMBranchRepository = _unitOfWork.GetRepository<ICommonCMBranchRepository>();

        }
        #region  BranchFlower
        public DataTable GetRegion(CommonCMBranchRegionRequestVM inputParameter)
        {
            try
            {
                // The connection is chosen by the request's division code; this request type
                // spells the property divCode while the other request models use DivCode.
                _unitOfWork.BeginCon(inputParameter.divCode);
                // Mapping happens inside the try, so a missing or failing AutoMapper map from the
                // repository result to DataTable is also rolled back and rethrown.
                var commonCMBranchRegion = _mapper.Map<System.Data.DataTable>(_commonCMBranchRepository.GetRegion(inputParameter));
                // Commit runs only after the result is fully mapped; if Commit itself throws, the
                // catch still calls Rollback.
                _unitOfWork.Commit();
                return commonCMBranchRegion;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw passes the original exception and its stack trace on to the caller
                // after the rollback.
                throw;
            }
        }
        #endregion

        #region  BranchFlower
        public CommonCMBranchCntrList GetControlling(CommonCMBranchControllingRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivCode);
                // Unlike GetRegion and GetBranch, this result maps to the typed
                // CommonCMBranchCntrList rather than a DataTable.
                var GetControlling = _mapper.Map<CommonCMBranchCntrList>(_commonCMBranchRepository.GetControlling(inputParameter));
                _unitOfWork.Commit();
                return GetControlling;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region  BranchFlower
        public DataTable GetBranch(CommonCMBranchBrnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivCode);
                var GetBranch = _mapper.Map<DataTable>(_commonCMBranchRepository.GetBranch(inputParameter));
                _unitOfWork.Commit();
                return GetBranch;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion


        #region BranchFlower
        /// <summary>
        /// Each CM-prefixed method takes its own request model and maps to CMBranchList, so callers
        /// get one list type for CMGetRegion, CMGetControlling, CMGetAccntr and CMGetBranch.
        /// </summary>
        public CMBranchList CMGetRegion(CommonCMBranchRegionRequest1VM dataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(dataRequestModel.DivCode);
                var CMBranchList = _mapper.Map<CMBranchList>(_commonCMBranchRepository.CMGetRegion(dataRequestModel));
                _unitOfWork.Commit();
                return CMBranchList;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
        #region BranchFlower
        public CMBranchList CMGetControlling(CommonCMBranchControllingRequestVM dataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(dataRequestModel.DivCode);
                var CMBranchList = _mapper.Map<CMBranchList>(_commonCMBranchRepository.CMGetControlling(dataRequestModel));
                _unitOfWork.Commit();
                return CMBranchList;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region BranchFlower
        public CMBranchList CMGetAccntr(CommonCMBranchAccntrRequest1VM dataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(dataRequestModel.DivCode);
                var CMBranchList = _mapper.Map<CMBranchList>(_commonCMBranchRepository.CMGetAccntr(dataRequestModel));
                _unitOfWork.Commit();
                return CMBranchList;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion
        #region CMBranchlNamePosition 
        public CMBranchList CMGetBranch(CommonCMBranchBrnRequest1VM dataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(dataRequestModel.DivCode);
                var CMBranchList = _mapper.Map<CMBranchList>(_commonCMBranchRepository.CMGetBranch(dataRequestModel));
                _unitOfWork.Commit();
                return CMBranchList;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
        #region  GetBranchList
        public DataTable GetBranchList(CommonCMBranchGetBranchListRequestVM dataRequestModel)
        {
            try
            {
                // Here the division code goes through ToString before the connection is opened, so
                // BeginCon receives its text form rather than the property itself.
                _unitOfWork.BeginCon(dataRequestModel.DivisionCode.ToString());
                var CommonCMBranchGetBranchList = _mapper.Map<DataTable>(_commonCMBranchRepository.GetBranchList(dataRequestModel));
                _unitOfWork.Commit();
                return CommonCMBranchGetBranchList;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
