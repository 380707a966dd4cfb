/*
 * Declares one query that takes a PODSTS request and returns a PODSTSDataList.
 */
using EVDARIA.Group.Common.RequestModel.PODStatusRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PODStatusDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IPODStatusService
    {
        PODSTSDataList GetPODSData(PODSTS pODSTS);
    }
}
