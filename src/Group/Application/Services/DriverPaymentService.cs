/*
 * Serves the driver-payment feature through several read lookups and one save, and each one hands
 * off to a single repository method. Every method runs the same steps: BeginCon with the request's
 * DivisionCode, call the repository, map the raw result into the response type with AutoMapper,
 * Commit, then return. If any of those steps throws, the method calls Rollback and rethrows the
 * same exception. All methods share the unit of work and the repository taken from it in the
 * constructor.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentPayModeVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBankCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentDrpBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBindGridDataVM;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentExportDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using DriverPaymentPayModeRequestVM = EVDARIA.Group.Common.RequestModel.DriverPaymentPayModeRequestVM;

namespace EVDARIA.Group.Application.Services
{
  public class DriverPaymentService : IDriverPaymentService
    {
        /// <summary>
        /// Shared by every method. Each call opens it with BeginCon and ends it with Commit on
        /// success or Rollback on any exception.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Assigned only in the constructor and used by every method to turn the repository result
        /// into the declared return type.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Resolved once from the unit of work at construction rather than per call, so the
        /// repository stays tied to the same unit of work that each method begins, commits or rolls
        /// back.
        /// </summary>
        private readonly IDriverPaymentRepository _driverPaymentRepository;

        public DriverPaymentService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _driverPaymentRepository = _unitOfWork.GetRepository<IDriverPaymentRepository>();
        }
        public DriverPaymentPayModeList DriverPaymentPayMode(DriverPaymentPayModeRequestVM inputParameter)
        {
            try
            {
                // A null request throws here, inside the try. Rollback therefore runs even though
                // BeginCon was never reached.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping happens before Commit, so a mapping failure skips Commit and goes to the
                // catch just like a repository failure.
                var result = _mapper.Map<DriverPaymentPayModeList>(_driverPaymentRepository.DriverPaymentPayMode(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // The bare throw after Rollback rethrows the original exception with its stack
                // trace, so callers see the repository or mapping error itself.
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Same BeginCon, repository, map and Commit sequence as the pay-mode lookup, with the
        /// result mapped to DriverPaymentBankCodeList.
        /// </summary>
        public DriverPaymentBankCodeList DriverPaymentBankCode(DriverPaymentBankCodeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DriverPaymentBankCodeList>(_driverPaymentRepository.DriverPaymentBankCode(inputParameter));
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
        /// Branch dropdown lookup using the identical bracket, keyed on the request's DivisionCode.
        /// </summary>
        public DriverPaymentDrpBranchList DriverPaymentDrpBranch(DriverPaymentDrpBranchRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DriverPaymentDrpBranchList>(_driverPaymentRepository.DriverPaymentDrpBranch(inputParameter));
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
        /// Grid data for the payment screen, mapped to DriverPaymentBindGridDataList. It fails and
        /// rolls back the same way as the other lookups.
        /// </summary>
        public DriverPaymentBindGridDataList DriverPaymentBindGridData(DriverPaymentBindGridDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DriverPaymentBindGridDataList>(_driverPaymentRepository.DriverPaymentBindGridData(inputParameter));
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
        /// Export data follows the same steps and returns DriverPaymentExportDataList.
        /// </summary>
        public DriverPaymentExportDataList DriverPaymentExportData(DriverPaymentExportDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DriverPaymentExportDataList>(_driverPaymentRepository.DriverPaymentExportData(inputParameter));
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
        /// The save uses the identical sequence. Its repository result is mapped to ErrorModelcs
        /// and committed whenever no exception is thrown, whatever that model contains. Only thrown
        /// exceptions lead to Rollback.
        /// </summary>
        public ErrorModelcs DriverPaymentSaveData(DriverPaymentSaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<ErrorModelcs>(_driverPaymentRepository.DriverPaymentSaveData(inputParameter));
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
