/*
 * Serves LCL final payment lookups and saves by forwarding each typed request to one repository.
 * AutoMapper turns the result into a typed list, a DataTable or an ErrorModelcs status. Every
 * method starts the unit of work with BeginPostgreconn, passing both the request's DivisionCode
 * and its Flag. The order is fixed: begin, repository call, map, commit, return. Any exception
 * triggers Rollback and is rethrown unchanged. The repository is resolved from the unit of work
 * once, at construction, and all methods share it.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentAccountCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentBindDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentCheckBoxVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentgetSupplierInvoiceDetailVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentLoadDataVM;

namespace EVDARIA.Group.Application.Services
{
    public class LCLFinalPaymentService : ILCLFinalPaymentService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ILCLFinalPaymentRepository _iLCLFinalPaymentRepository;

        public LCLFinalPaymentService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Fetching the repository through the unit of work ties it to the same object that
            // each method begins, commits and rolls back.
            _iLCLFinalPaymentRepository = _unitOfWork.GetRepository<ILCLFinalPaymentRepository>();
        }

		public LCLFinalPaymentLoadDataList LCLFinalPaymentLoadDataList(LCLFinalPaymentLoadDataRequestVM inputParameter)
		{
            try
            {
                // Neither DivisionCode nor Flag is checked here; both go straight to
                // BeginPostgreconn.
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<LCLFinalPaymentLoadDataList>(_iLCLFinalPaymentRepository.LCLFinalPaymentLoadDataList(inputParameter));
                // Commit comes after mapping, so the mapped list is returned only once the work
                // has committed. If Commit throws, the catch below handles it.
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                // Rollback also runs when Commit itself was the step that threw. The bare throw
                // keeps the original stack trace for the caller.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs LCLFinalPaymentTdsData(LCLFinalPaymentTdsDataRequestVM inputParameter)
        {
            try
            {
                // DivisionCode is converted with ToString here, unlike in the sibling methods,
                // which pass it directly.
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode.ToString(), inputParameter.Flag);
                var entities = _mapper.Map<ErrorModelcs>(_iLCLFinalPaymentRepository.LCLFinalPaymentTdsData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs LCLFinalPaymentSaveData(LCLFinalPaymentSaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                // Save and TDS calls return an ErrorModelcs rather than data, so the caller reads
                // the outcome from that model. A thrown exception means the work was rolled back.
                var entities = _mapper.Map<ErrorModelcs>(_iLCLFinalPaymentRepository.LCLFinalPaymentSaveData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable LCLFinalPaymentShowDataList(LCLFinalPaymentShowDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                // Grid-style results are mapped to a DataTable, so callers get untyped columns
                // taken from the repository result.
                var entities = _mapper.Map<DataTable>(_iLCLFinalPaymentRepository.LCLFinalPaymentShowDataList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LCLFinalPaymentCheckBoxList LCLFinalPaymentCheckBoxList(LCLFinalPaymentCheckBoxRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<LCLFinalPaymentCheckBoxList>(_iLCLFinalPaymentRepository.LCLFinalPaymentCheckBoxList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Takes the same LCLFinalPaymentCheckBoxRequestVM as LCLFinalPaymentCheckBoxList, so one
        /// request object can drive both calls. Only the repository method and the mapped target
        /// type differ.
        /// </summary>
        public LCLFinalPaymentBindDataList LCLFinalPaymentBindDataList(LCLFinalPaymentCheckBoxRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<LCLFinalPaymentBindDataList>(_iLCLFinalPaymentRepository.LCLFinalPaymentBindDataList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LCLFinalPaymentAccountCodeList LCLFinalPaymentAccountCodeList(LCLFinalPaymentAccountCodeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<LCLFinalPaymentAccountCodeList>(_iLCLFinalPaymentRepository.LCLFinalPaymentAccountCodeList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LCLFinalPaymentgetSupplierInvoiceDetailList LCLFinalPaymentgetSupplierInvoiceDetailList(LCLFinalPaymentgetSupplierInvoiceDetailRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                // Supplier invoice details follow the same begin, map, commit order. A failure in
                // the repository or in mapping reaches Rollback before anything is committed here.
                var entities = _mapper.Map<LCLFinalPaymentgetSupplierInvoiceDetailList>(_iLCLFinalPaymentRepository.LCLFinalPaymentgetSupplierInvoiceDetailList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable LCLFinalPaymentPopUpDataList(LCLFinalPaymentPopUpDataListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<DataTable>(_iLCLFinalPaymentRepository.LCLFinalPaymentPopUpDataList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

		/// <summary>
		/// Unlike LCLFinalPaymentTdsData, this returns TDS rows as a DataTable instead of a status
		/// model. Its DivisionCode is passed without ToString.
		/// </summary>
		public DataTable LCLFinalPaymentTdsDataList(LCLFinalPaymentTdsDataListRequestVM inputParameter)
		{
            try
            {
                _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                var entities = _mapper.Map<DataTable>(_iLCLFinalPaymentRepository.LCLFinalPaymentTdsDataList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
