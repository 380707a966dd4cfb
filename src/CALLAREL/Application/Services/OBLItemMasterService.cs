/*
 * Exposes six OBL item master repository operations, five returning lists and one saving. Each
 * method runs inside a single unit-of-work scope opened with the request's DivisionCode. The
 * repository result is mapped with AutoMapper to the declared return type before Commit, so a
 * mapping failure also counts as a failed operation. On any exception the unit of work is rolled
 * back and the exception is rethrown unchanged, which leaves error handling to the caller.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterDtWagesVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class OBLItemMasterService : IOBLItemMasterService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This repository is obtained from the unit of work, so its calls share the scope that
        /// BeginCon opens and that Commit or Rollback ends.
        /// </summary>
        private readonly IOBLItemMasterRepository _oBLItemMasterRepository;
        public OBLItemMasterService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _oBLItemMasterRepository =   _unitOfWork.GetRepository<IOBLItemMasterRepository>();
        }

        public OBLItemMasterGetDataList OBLItemMasterGetDataList(OBLItemMasterGetDataRequestVM inputParameter)
        {
            try
            {
                // DivisionCode is read from the request before anything else, so a null request
                // throws here and goes straight to Rollback.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<OBLItemMasterGetDataList>(_oBLItemMasterRepository.OBLItemMasterGetDataList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public OBLItemMasterGetBranchCodeList OBLItemMasterGetBranchCodeList(OBLItemMasterGetBranchCodeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<OBLItemMasterGetBranchCodeList>(_oBLItemMasterRepository.OBLItemMasterGetBranchCodeList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public OBLItemMasterGetCustomerList OBLItemMasterGetCustomerList(OBLItemMasterGetCustomerRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<OBLItemMasterGetCustomerList>(_oBLItemMasterRepository.OBLItemMasterGetCustomerList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public OBLItemMasterDtWagesList OBLItemMasterDtWagesList(OBLItemMasterDtWagesRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // This is mapped to OBLItemMasterDtWagesList, the same type
                // OBLItemMasterSearchList returns. Editing that mapping changes the output of both
                // methods.
                var result = _mapper.Map<OBLItemMasterDtWagesList>(_oBLItemMasterRepository.OBLItemMasterDtWagesList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public OBLItemMasterDtWagesList OBLItemMasterSearchList(OBLItemMasterSearchRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Search results reuse the OBLItemMasterDtWagesList shape, so callers can handle
                // search and wages-list output the same way.
                var result = _mapper.Map<OBLItemMasterDtWagesList>(_oBLItemMasterRepository.OBLItemMasterSearchList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public ErrorModelcs OBLItemMasterSaveData(OBLItemMasterSaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<ErrorModelcs>(_oBLItemMasterRepository.OBLItemMasterSaveData(inputParameter));
                // Commit does not look at the ErrorModelcs content. An error recorded in that
                // result is committed, and Rollback happens only when something throws.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Because throw; is used without an argument, the caller sees the original
                // exception and stack trace after the rollback.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
