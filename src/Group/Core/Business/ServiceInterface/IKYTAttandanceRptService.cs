/*
 * Declares an attendance report query and a fleet-branch lookup. Both request types are nested
 * inside KYTAttandanceRptRequestVM, and the branch types keep the LYT prefix as named.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IKYTAttandanceRptService
    {
        KYTAttandanceRptShowDataList GetKYTAttandanceReport(KYTAttandanceRptRequestVM.KYTAttandanceRptShow kYTAttandanceRptShow);
        LYTAttandanceRptFleetBrnDataList GetKYTAttandanceFleetBranches(KYTAttandanceRptRequestVM.LYTAttandanceRptFleetBrn lYTAttandanceRptFleetBrn);
    }
}
