/*
 * Declares two ErrorLog overloads, one for an ExceptionLog request and one for a System.Exception,
 * plus paired encrypt and decrypt calls on a query string.
 */
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IExceptionService
    {
        string ErrorLog(ExceptionLog exception);
        string ErrorLog(Exception exception);
        EncryptDecryptVM GetDecryptData(string QueryStr);
        EncryptDecryptVM GetEncryptData(string QueryStr);
    }
}
