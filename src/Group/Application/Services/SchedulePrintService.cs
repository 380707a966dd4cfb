/*
 * Serves schedule-print, voucher-print and ITC register requests by wrapping each
 * ISchedulePrintRepository call in a unit of work keyed by the request's DivisionCode. Every
 * method follows the same sequence: BeginCon, call the repository, map the result with AutoMapper,
 * Commit, and on any exception Rollback and rethrow. The Pageload, Acenter, BrnData, Excel,
 * AccountExcel and Gstin requests all return SchedulePrintResponseVM_List. Voucher data, ITC
 * register data and the ITC data-process call each have their own result type.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.PolicyMasterRequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel.VouchePrintRequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherPrintResponseVM;

namespace EVDARIA.Group.Application.Services
{
    public class SchedulePrintService : ISchedulePrintService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Obtained from the same unit of work whose BeginCon, Commit and Rollback each method
        /// calls.
        /// </summary>
        private readonly ISchedulePrintRepository _schedulePrintRepository;

        public SchedulePrintService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _schedulePrintRepository = _unitOfWork.GetRepository<ISchedulePrintRepository>();
        }

        public VoucherPrintResponseVM_List getVoucherPrint_GetData(VouchePrintRequestModel_GetVoudata inputParameter)
        {
            try
            {
                // The connection is chosen from inputParameter.DivisionCode before any repository
                // work. If BeginCon fails, control still goes to Rollback below.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Voucher rows from the repository are converted to VoucherPrintResponseVM_List.
                // Commit is reached only when both steps succeed.
                var results = _mapper.Map<VoucherPrintResponseVM_List>(_schedulePrintRepository.getVoucherPrint_GetData(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public ErrorModelcs getItc_Register_dataprocess(Itc_Register_dataprocess inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Unlike the fetches, this data-process call returns an ErrorModelcs mapped from
                // the repository result. It is committed only after that mapping succeeds.
                var results = _mapper.Map<ErrorModelcs>(_schedulePrintRepository.getItc_Register_dataprocess(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The rethrow after rollback keeps the original exception and its stack trace for
                // the caller.
                throw;
            }
        }
        public ItcRegisterResponseVM_List getItc_Registet_GetData(Schedule_print_getData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Takes a Schedule_print_getData request and returns the register data as
                // ItcRegisterResponseVM_List.
                var results = _mapper.Map<ItcRegisterResponseVM_List>(_schedulePrintRepository.getItc_Registet_GetData(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetPageload(Schedule_print_pageload inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Page-load data maps to SchedulePrintResponseVM_List, the same type the Acenter,
                // BrnData, Excel, AccountExcel and Gstin calls return.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetPageload(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SchedulePrintResponseVM_List getSchedulePrint_GetAcenter(Schedule_print_acenter inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The Acenter lookup uses the identical flow and differs only in its request type
                // and repository method.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetAcenter(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SchedulePrintResponseVM_List getSchedulePrint_GetBrnData(Schedule_print_brndata inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Branch data for the division follows the same begin, map and commit sequence.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetBrnData(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SchedulePrintResponseVM_List getSchedulePrint_GetExcel(Schedule_print_excel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // This method and getSchedulePrint_GetAccountExcel accept the same
                // Schedule_print_excel request and return the same type. Only the repository
                // method they call differs.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetExcel(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SchedulePrintResponseVM_List getSchedulePrint_GetAccountExcel(Schedule_print_excel inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The same request can be sent here or to getSchedulePrint_GetExcel; the only
                // difference is which repository query runs.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetAccountExcel(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SchedulePrintResponseVM_List getSchedulePrint_GetGstin(Schedule_print_gstin inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // A mapping or query failure for the Gstin request rolls the unit of work back and
                // rethrows, as in every other method here.
                var results = _mapper.Map<SchedulePrintResponseVM_List>(_schedulePrintRepository.getSchedulePrint_GetGstin(inputParameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
