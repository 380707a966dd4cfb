/*
 * Serves bill printing: an update action, bill, customer and order details, a grid and a query,
 * each read from one repository and mapped through AutoMapper. Every method calls BeginCon with
 * the request's DivisionCode, calls the repository, maps, commits and returns. On failure it rolls
 * back and rethrows the original exception. Three methods return a DataTable rather than a typed
 * list, so the caller reads their columns by name, and the update returns an ErrorModelcs that the
 * service passes on without checking.
 */
using AutoMapper;
using EVDARIA.Group.Common.RequestModel.BillPrintRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillPrintVM;

namespace EVDARIA.Group.Application.Services
{
    public class BillPrintService:IBillPrintService
    {
        private readonly IUnitOfWork _unitOfWork;
        IMapper _mapper;
        /// <summary>
        /// Taken from the unit of work in the constructor, so every repository call here runs under
        /// that unit of work's BeginCon and Commit.
        /// </summary>
        private readonly IBillPrintRepository _billPrintRepository;


        public BillPrintService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _billPrintRepository = _unitOfWork.GetRepository<IBillPrintRepository>();
        }

        /// <summary>
        /// Update action. Commit follows even when the returned ErrorModelcs describes an error,
        /// because the service does not inspect it.
        /// </summary>
        public ErrorModelcs BillPrintForCALLARELUpdateBtn(BillPrintForCALLARELUpdateBtnreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping comes before Commit, so a failed map rolls back the update rather than
                // keeping it.
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_billPrintRepository.BillPrintForCALLARELUpdateBtn(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                // Rollback runs for failures from any step, including Commit.
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Bill details for the request, scoped by DivisionCode through BeginCon.
        /// </summary>
        public BillPrintForCALLARELBillDtlList getBillPrintForCALLARELBillDtlData(BillPrintForCALLARELBillDtlreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillPrintForCALLARELBillDtlList result = _mapper.Map<BillPrintForCALLARELBillDtlList>(_billPrintRepository.getBillPrintForCALLARELBillDtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Customer details for the bill screen, committed after mapping like the other reads.
        /// </summary>
        public BillPrintForCALLARELCustList getBillPrintForCALLARELCustData(BillPrintForCALLARELCustreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillPrintForCALLARELCustList result = _mapper.Map<BillPrintForCALLARELCustList>(_billPrintRepository.getBillPrintForCALLARELCustData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The SCSIRN details come back as a DataTable. The mapper needs a DataTable map for the
        /// repository's result type, or Map throws and the call is rolled back.
        /// </summary>
        public System.Data.DataTable getBillPrintForSCSIRNDtlData(BillPrintForSCSIRNDtlreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                System.Data.DataTable result = _mapper.Map<System.Data.DataTable>(_billPrintRepository.getBillPrintForSCSIRNDtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Typed SCSPO detail list, unlike the DataTable returned by the IRN detail method above.
        /// </summary>
        public BillPrintForSCSPODtlList getBillPrintForSCSPODtlData(BillPrintForSCSPODtlreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillPrintForSCSPODtlList result = _mapper.Map<BillPrintForSCSPODtlList>(_billPrintRepository.getBillPrintForSCSPODtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Grid rows are returned as a DataTable, so the shape of the grid depends on the columns
        /// the repository produces.
        /// </summary>
        public System.Data.DataTable getBillPrintForCALLARELGridtlData(BillPrintForCALLARELGridBindreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                System.Data.DataTable result = _mapper.Map<System.Data.DataTable>(_billPrintRepository.getBillPrintForCALLARELGridtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns a single BillPrintForCALLARELQuery object rather than a list. It still needs the
        /// same begin, commit and rollback span.
        /// </summary>
        public BillPrintForCALLARELQuery BillPrintForCALLARELQuery(BillPrintForCALLARELQueryreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillPrintForCALLARELQuery result = _mapper.Map<BillPrintForCALLARELQuery>(_billPrintRepository.BillPrintForCALLARELQuery(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
