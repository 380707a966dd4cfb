/*
 * Declares two calls, a challan number lookup and an unload save, using request types nested in
 * ChallanUnloadRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IChallanUnloadService
    {
        ChallanUnloadDataVM.ChallanMiniNoDataList GetChallanMinNo(ChallanUnloadRequestVM.ChallanMiniNo challanMiniNo);
        ErrorModelcs SaveChallanUnload(ChallanUnloadRequestVM.ChallanUnloadSave challanUnloadSave);
    }
}
