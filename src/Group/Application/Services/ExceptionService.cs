/*
 * Records failures as ExceptionLog rows and fetches encrypted or decrypted values, using one
 * repository taken from the injected unit of work. Both ErrorLog overloads wrap the repository
 * call in Begin and Commit and roll back on any failure. They return the repository's string, or
 * an empty string if anything threw, so logging never raises to the caller. The argument type
 * picks the overload: a prepared ExceptionLog is stored as given, while a raw Exception is first
 * flattened into one.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class ExceptionService : IExceptionService
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IExceptionRepository _ExceptionRepository;
        private IMapper _mapper;

        public ExceptionService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once here, so every method uses this instance together
            // with the unit of work it begins and commits.
            _ExceptionRepository = _unitOfWork.GetRepository<IExceptionRepository>();
        }

        public string ErrorLog(ExceptionLog exception)
        {
            string error = "";
            try
            {
                _unitOfWork.Begin();
                error = _ExceptionRepository.ErrorLog(exception);
                _unitOfWork.Commit();
            }
            catch (Exception)
            {
                // The exception is dropped after the rollback, so the method returns error at its
                // initial empty value.
                _unitOfWork.Rollback();
            }
            return error;
        }

        public string ErrorLog(Exception exception)
        {
            string error = "";
            ExceptionLog exceptionLog = new ExceptionLog();
            try
            {
                // The timestamp is local server time from DateTime.Now, not UTC.
                exceptionLog.CreatedDate = System.DateTime.Now;
                exceptionLog.ServerPath = "";
                exceptionLog.StackTrace = exception.StackTrace;
                exceptionLog.ErrorMessage = exception.Message;
                exceptionLog.ErrorSource = exception.Source;

                // Only the inner exception's message is kept, one level deep. Its stack trace and
                // any deeper inner exceptions are not recorded.
                if (exception.InnerException != null)
                {
                    exceptionLog.InnerException = exception.InnerException.Message;
                }
                _unitOfWork.Begin();
                error = _ExceptionRepository.ErrorLog(exceptionLog);
                _unitOfWork.Commit();
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
            }

            return error;
        }

		/// <summary>
		/// Unlike ErrorLog, this rolls back and rethrows, so a failed lookup reaches the
		/// caller.
		/// </summary>
		public EncryptDecryptVM GetDecryptData(string QueryStr)
        {
            try
            {
				_unitOfWork.Begin();
                var entities = _mapper.Map<EncryptDecryptVM>(_ExceptionRepository.GetDecryptData(QueryStr));
				_unitOfWork.Commit();
                return entities;
			}
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

		public EncryptDecryptVM GetEncryptData(string QueryStr)
        {
            try
            {
				_unitOfWork.Begin();
                // Mapping runs before Commit, so a mapping failure is also rolled back before the
                // rethrow.
                var entities = _mapper.Map<EncryptDecryptVM>(_ExceptionRepository.GetEncryptData(QueryStr));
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
