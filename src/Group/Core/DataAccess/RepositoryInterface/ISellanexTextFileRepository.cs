/*
 * Declares two TTF data-access calls: GetTTFCustomers returns TTFCustomerDataList for a
 * TTFCustomers request, and ShowTTFData returns TTFShowDataList for a TTFShow request.
 */
using EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ISellanexTextFileRepository
    {
        TTFCustomerDataList GetTTFCustomers(TTFCustomers tTFCustomers);
        TTFShowDataList ShowTTFData(TTFShow tTFShow);
    }
}
