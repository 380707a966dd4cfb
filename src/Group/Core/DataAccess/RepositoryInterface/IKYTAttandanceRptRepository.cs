/*
 * Two reads, each taking a model nested in KYTAttandanceRptRequestVM: the report rows and the
 * fleet branch list. The fleet branch types use the LYT prefix as spelled.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IKYTAttandanceRptRepository
    {
        KYTAttandanceRptShowDataList GetKYTAttandanceReport(KYTAttandanceRptRequestVM.KYTAttandanceRptShow kYTAttandanceRptShow);
        LYTAttandanceRptFleetBrnDataList GetKYTAttandanceFleetBranches(KYTAttandanceRptRequestVM.LYTAttandanceRptFleetBrn lYTAttandanceRptFleetBrn);
    }
}
