/*
 * Uploads and maintains diesel rates: each public method hands its request to one repository and
 * uses AutoMapper to turn the repository result into the caller's response model. Every method
 * follows the same steps. It calls BeginCon on the unit of work with the request's DivisionCode,
 * calls the matching repository method, maps the result, commits and returns it. On any exception
 * it rolls back and rethrows. The repository is fetched once in the constructor from that same
 * unit of work, and the mapper's profiles must cover every repository-result and response pair
 * used here.
 */
using AutoMapper;
using EVDARIA.Group.Common.RequestModel.UplaodDieselRatePPRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.UplaodDieselRatePPVM;

namespace EVDARIA.CALLAREL.Application.Services
{
   /// <summary>
   /// Each method stands alone: no state is kept between calls apart from the three injected or
   /// resolved fields, so callers may invoke them in any order.
   /// </summary>
   public class UplaodDieselRatePPService : IUplaodDieselRatePPService
    {
        /// <summary>
        /// Supplies both the repository and the BeginCon, Commit and Rollback steps, and every
        /// method wraps its repository call in these on this one instance.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Converts each repository result into the type named in the Map call. A result or
        /// response pair with no configured map makes Map throw, and the catch blocks treat that
        /// like any other failure.
        /// </summary>
        IMapper _mapper;
        private readonly IUplaodDieselRatePPRepository _uplaodDieselRatePPRepository;

        public UplaodDieselRatePPService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved through the unit of work rather than injected, so it and
            // the BeginCon and Commit calls act on the same unit of work.
            _uplaodDieselRatePPRepository = _unitOfWork.GetRepository<IUplaodDieselRatePPRepository>();
        }

        /// <summary>
        /// Branch lookup. The request's DivisionCode picks the division for BeginCon, and the whole
        /// request is then passed to the repository unchanged.
        /// </summary>
        public UplaodDieselRatePPBrnDataList UplaodDieselRatePPBrnDtl(UplaodDieselRatePPBrnDatareq inputParameter)
        {
            try
            {
                // BeginCon must run before the repository call. If inputParameter is null, reading
                // DivisionCode throws a NullReferenceException here, which is caught, rolled back
                // and rethrown.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The result is mapped before Commit. A mapping failure therefore rolls back the
                // repository work instead of committing it.
                UplaodDieselRatePPBrnDataList result = _mapper.Map<UplaodDieselRatePPBrnDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPBrnDtl(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                // Rollback runs for any exception, whether it came from BeginCon, the repository,
                // the mapper or Commit itself.
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and its stack trace, so the caller
                // sees the real repository or mapping error after the rollback.
                throw;
            }
        }

        /// <summary>
        /// Same begin, call, map, commit pattern, but for the account-level list.
        /// </summary>
        public UplaodDieselRatePPacntrDataList UplaodDieselRatePPAcntrDtl(UplaodDieselRatePPAcntrDatareq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPacntrDataList result = _mapper.Map<UplaodDieselRatePPacntrDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPAcntrDtl(inputParameter));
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
        /// Proceed action. It returns an ErrorModelcs instead of a data list.
        /// </summary>
        public ErrorModelcs UplaodDieselRatePPProceedBtn(UplaodDieselRatePPProceedBtnreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The service never inspects the ErrorModelcs, so a result that reports an error
                // still reaches Commit, and the caller must check it.
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_uplaodDieselRatePPRepository.UplaodDieselRatePPProceedBtn(inputParameter));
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
        /// Upload action. The returned list is whatever the repository produced for the uploaded
        /// request, mapped to the upload response type.
        /// </summary>
        public UplaodDieselRatePPUploadDataList UplaodDieselRatePPUploadBtn(UplaodDieselRatePPUploadBtnreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPUploadDataList result = _mapper.Map<UplaodDieselRatePPUploadDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPUploadBtn(inputParameter));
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
        /// Supplies the data used to bind the screen for the given request and division.
        /// </summary>
        public UplaodDieselRatePPBindDataList UplaodDieselRatePPBindData(UplaodDieselRatePPBindDatareq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPBindDataList result = _mapper.Map<UplaodDieselRatePPBindDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPBindData(inputParameter));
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
        /// Lookup keyed by the request's DivisionCode. Its response type is distinct from the other
        /// lists, so it needs its own mapping.
        /// </summary>
        public UplaodDieselRatePPRblTypeDataList UplaodDieselRatePPRblTypeData(UplaodDieselRatePPRblTypereq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPRblTypeDataList result = _mapper.Map<UplaodDieselRatePPRblTypeDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPRblTypeData(inputParameter));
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
        /// Grid contents for the request. Like the other lookups, it commits even though it only
        /// returns data.
        /// </summary>
        public UplaodDieselRatePPGridBindDataList UplaodDieselRatePPGridBind(UplaodDieselRatePPGridBindreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPGridBindDataList result = _mapper.Map<UplaodDieselRatePPGridBindDataList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPGridBind(inputParameter));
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
        /// Add action. Like Proceed and Update, the caller must read the returned ErrorModelcs to
        /// learn the outcome.
        /// </summary>
        public ErrorModelcs UplaodDieselRatePPAddBtn(UplaodDieselRatePPAddBtnreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_uplaodDieselRatePPRepository.UplaodDieselRatePPAddBtn(inputParameter));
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
        /// Update action. It follows the same rollback-and-rethrow path as Add when anything fails.
        /// </summary>
        public ErrorModelcs UplaodDieselRatePPBtnUpd(UplaodDieselRatePPBtnUpdreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_uplaodDieselRatePPRepository.UplaodDieselRatePPBtnUpd(inputParameter));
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
        /// Supplier-code lookup. It is mapped to UplaodDieselRatePPSuppCodeList, and failures roll
        /// back and rethrow like the other methods.
        /// </summary>
        public UplaodDieselRatePPSuppCodeList UplaodDieselRatePPSuppCodeData(UplaodDieselRatePPSuppCodereq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                UplaodDieselRatePPSuppCodeList result = _mapper.Map<UplaodDieselRatePPSuppCodeList>(_uplaodDieselRatePPRepository.UplaodDieselRatePPSuppCodeData(inputParameter));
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
