/*
 * Serves the milk run customer screen. Four methods return DataTables for customer detail, bill
 * detail, show data and add-row data, one returns an item data-bound list, and three write
 * operations for submit, update and button submit return an ErrorModelcs. Every method opens the
 * unit of work for the request's DivisionCode, calls the repository method of the same name, maps
 * the result with AutoMapper, commits, and returns. Any exception, including a null request or a
 * mapping failure, leads to Rollback and is rethrown unchanged.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunCustomerItemDataBoundVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// Each request type is a nested class of MilkRunCustomerRequestVM, one per operation, and each
    /// must expose DivisionCode because every method reads it first.
    /// </summary>
    public class MilkRunCustomerService : IMilkRunCustomerService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IMilkRunCustomerRepository _milkRunCustomerRepository;
        public MilkRunCustomerService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // The repository is taken from the unit of work once and shared by all eight methods
            // on this instance.
            this._milkRunCustomerRepository = _unitOfWork.GetRepository<IMilkRunCustomerRepository>();
        }

        public DataTable getMilkRunCustomerDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqCustomerDtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The DataTable from the repository is passed through _mapper.Map<DataTable>
                // before Commit, so an exception in that mapping still rolls back.
                DataTable result = _mapper.Map<DataTable>(_milkRunCustomerRepository.getMilkRunCustomerDtl(inputParameter));
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable getMilkRunCustomerBillDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqBillDtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable result = _mapper.Map<DataTable>(_milkRunCustomerRepository.getMilkRunCustomerBillDtl(inputParameter));
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable getMilkRunCustomerShowData(MilkRunCustomerRequestVM.MilkRunCustomerReqShow inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable result = _mapper.Map<DataTable>(_milkRunCustomerRepository.getMilkRunCustomerShowData(inputParameter));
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
        /// Uses the base MilkRunCustomerReq request type rather than a specialised nested one.
        /// </summary>
        public DataTable getMilkRunCustomerAddRowData(MilkRunCustomerRequestVM.MilkRunCustomerReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable result = _mapper.Map<DataTable>(_milkRunCustomerRepository.getMilkRunCustomerAddRowData(inputParameter));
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
        /// The only read here that returns a typed list, MilkRunCustomerItemDataBoundList, instead
        /// of a DataTable.
        /// </summary>
        public MilkRunCustomerItemDataBoundList getMilkRunCustomerItemDataBoundData(MilkRunCustomerRequestVM.MilkRunCustomerReqItemDataBound inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                MilkRunCustomerItemDataBoundList result = _mapper.Map<MilkRunCustomerItemDataBoundList>(_milkRunCustomerRepository.getMilkRunCustomerItemDataBoundData(inputParameter));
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
        /// Write operations return an ErrorModelcs mapped from the repository result; Commit runs
        /// only after that mapping, so a returned object means the commit call completed.
        /// </summary>
        public ErrorModelcs MilkRunCustomerSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqSubmit inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_milkRunCustomerRepository.MilkRunCustomerSubmitData(inputParameter));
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
        /// Update follows the same commit-or-rollback sequence as submit, with its own
        /// MilkRunCustomerReqUpdate request.
        /// </summary>
        public ErrorModelcs MilkRunCustomerUpdateData(MilkRunCustomerRequestVM.MilkRunCustomerReqUpdate inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_milkRunCustomerRepository.MilkRunCustomerUpdateData(inputParameter));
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
        /// Separate from MilkRunCustomerSubmitData: it takes MilkRunCustomerReqBtnSubmit and calls
        /// a different repository method, though the open, map, commit and rollback steps are the
        /// same.
        /// </summary>
        public ErrorModelcs MilkRunCustomerBtnSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqBtnSubmit inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_milkRunCustomerRepository.MilkRunCustomerBtnSubmitData(inputParameter));
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw rethrows the original exception after Rollback, so the caller
                // sees the repository or mapping error rather than a wrapped one.
                throw;
            }
        }
    }
}
