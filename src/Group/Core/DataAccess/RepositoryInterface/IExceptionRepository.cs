/*
 * Logs an ExceptionLog and returns a string. The decrypt and encrypt calls both take a raw string
 * and share one EncryptDecryptVM result type.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IExceptionRepository
    {
        string ErrorLog(ExceptionLog exception);
        EncryptDecryptVM GetDecryptData(string QueryStr);
        EncryptDecryptVM GetEncryptData(string QueryStr);
    }
}
