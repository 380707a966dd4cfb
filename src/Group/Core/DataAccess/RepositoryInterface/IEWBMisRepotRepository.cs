/*
 * Declares two EWB MIS report reads, a GSTIN list and report show data, each taking its own
 * request class nested in EWBMisRepotRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IEWBMisRepotRepository
    {
        Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList GetEWBMisGSTIN(EWBMisRepotRequestVM.EWBMisRepotGstin eWBMisRepotGstin);
        Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList GetEWBMISReport(EWBMisRepotRequestVM.EWBMisRepotShow eWBMisRepotShow);
    }
}
