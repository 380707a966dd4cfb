/*
 * Sends exception log entries and encrypt or decrypt requests through the inherited Execute,
 * returning a string for the log call and an EncryptDecryptVM for the other two.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ExceptionRepository : GenericRepository, IExceptionRepository
    {
        public ExceptionRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public string ErrorLog(ExceptionLog exception)
        {
            return Execute<string>(exception);
        }

        /// <summary>
        /// The anonymous object's single property takes its name, QueryStr, from the parameter.
        /// Renaming the parameter renames the property that Execute receives.
        /// </summary>
        public EncryptDecryptVM GetDecryptData(string QueryStr)
        {
            return Execute<EncryptDecryptVM>(new { QueryStr });
        }

        public EncryptDecryptVM GetEncryptData(string QueryStr)
        {
            return Execute<EncryptDecryptVM>(new { QueryStr });
        }
    }
}
