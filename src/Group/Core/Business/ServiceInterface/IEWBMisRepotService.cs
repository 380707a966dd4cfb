/*
 * Declares two calls, a GSTIN lookup and the MIS report read, each taking a request nested in
 * EWBMisRepotRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IEWBMisRepotService
    {
        Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList GetEWBMisGSTIN(EWBMisRepotRequestVM.EWBMisRepotGstin eWBMisRepotGstin);
        Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList GetEWBMISReport(EWBMisRepotRequestVM.EWBMisRepotShow eWBMisRepotShow);
    }
}
