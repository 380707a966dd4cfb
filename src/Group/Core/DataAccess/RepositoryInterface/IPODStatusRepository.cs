/*
 * Single read mapping a PODSTS request to a typed PODSTSDataList result.
 */
using EVDARIA.Group.Common.RequestModel.PODStatusRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PODStatusDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IPODStatusRepository
    {
        PODSTSDataList GetPODSData(PODSTS pODSTS);
    }
}
