/*
 * Declares two calls: a TTFCustomers request yields a customer list, and a TTFShow request yields
 * show data.
 */
using EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ISellanexTextFileService
    {
        TTFCustomerDataList GetTTFCustomers(TTFCustomers tTFCustomers);
        TTFShowDataList ShowTTFData(TTFShow tTFShow);
    }
}
