/*
 * Supports bill submission: it looks up branches, customers, customer contacts, bills and ANXRDTL
 * rows, and then saves the submission. All of this goes through one repository, with AutoMapper
 * shaping the results. Each method begins the unit of work with the request's DivisionCode, calls
 * the repository, maps, commits and returns. On failure it rolls back and rethrows. The save
 * returns an ErrorModelcs that is passed through unchecked, so the caller decides success from its
 * contents.
 */
using AutoMapper;
using EVDARIA.Group.Common.RequestModel.BillSubmisionRequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillSubmisionResponseVM;


namespace EVDARIA.Group.Application.Services
{
    public class BillSubmisionService: IBillSubmisionService
    {
        private readonly IUnitOfWork _unitOfWork;
        IMapper _mapper;
       /// <summary>
       /// Resolved through the unit of work in the constructor, so every call here shares that unit
       /// of work's BeginCon, Commit and Rollback.
       /// </summary>
       private readonly IBillSubmisionRepository _billSubmisionRepository;

        public BillSubmisionService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _billSubmisionRepository = _unitOfWork.GetRepository<IBillSubmisionRepository>();
        }

        /// <summary>
        /// Branch list for the submission screen. A null request fails on DivisionCode and is
        /// rolled back and rethrown.
        /// </summary>
        public BillSubmisionResponseVM_List getBillSubmisionRequestModel_GetBranch(BillSubmisionRequestModel_GetBranch inputParameter)
        {
            try
            {
                // BeginCon has to run first so that the repository call is made for the request's
                // division.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillSubmisionResponseVM_List result = _mapper.Map<BillSubmisionResponseVM_List>(_billSubmisionRepository.getBillSubmisionRequestModel_GetBranch(inputParameter));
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
        /// Customer list for the request, mapped to the customer-detail list type.
        /// </summary>
        public BillSubmisionResponseVM_GetCustDtldatalist getBillSubmisionRequestModel_GetCustcode(BillSubmisionRequestModel_GetCustcode inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillSubmisionResponseVM_GetCustDtldatalist result = _mapper.Map<BillSubmisionResponseVM_GetCustDtldatalist>(_billSubmisionRepository.getBillSubmisionRequestModel_GetCustcode(inputParameter));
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
        /// Contact details for a customer. The result is a single object, not a list.
        /// </summary>
        public BillSubmision_GetCustCodeContactDtl getBillSubmisionRequestModel_GetCustcodeContactDtl(BillSubmisionRequestModel_GetCustcodeContactDtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillSubmision_GetCustCodeContactDtl result = _mapper.Map<BillSubmision_GetCustCodeContactDtl>(_billSubmisionRepository.getBillSubmisionRequestModel_GetCustcodeContactDtl(inputParameter));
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
        /// Bill details for the request. A missing mapping profile here surfaces as an exception
        /// after the rollback.
        /// </summary>
        public BillSubmisionResponseVM_GetBillDtldatalist getBillSubmisionRequestModel_GetBilldtl(BillSubmisionRequestModel_GetBilldtl inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillSubmisionResponseVM_GetBillDtldatalist result = _mapper.Map<BillSubmisionResponseVM_GetBillDtldatalist>(_billSubmisionRepository.getBillSubmisionRequestModel_GetBilldtl(inputParameter));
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
        /// ANXRDTL rows for the request. It follows the same begin, call, map, commit sequence.
        /// </summary>
        public BillSubmisionResponseVM_ANXRDTLdatalist getBillSubmisionRequestModel_GET_ANXRDTL(BillSubmisionRequestModel_GET_ANXRDTL inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                BillSubmisionResponseVM_ANXRDTLdatalist result = _mapper.Map<BillSubmisionResponseVM_ANXRDTLdatalist>(_billSubmisionRepository.getBillSubmisionRequestModel_GET_ANXRDTL(inputParameter));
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
        /// Saves the submission. Commit runs whenever the repository and the mapper do not throw,
        /// whatever the returned ErrorModelcs reports.
        /// </summary>
        public ErrorModelcs getBillSubmisionRequestModel_Save(BillSubmisionRequestModel_Save inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping happens before Commit, so a mapping failure rolls back the save instead
                // of committing it.
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_billSubmisionRepository.getBillSubmisionRequestModel_Save(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                // Rollback covers failures from BeginCon, the save, the mapping and Commit alike.
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }


    }
}
