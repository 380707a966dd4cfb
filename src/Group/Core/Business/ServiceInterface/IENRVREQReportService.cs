/*
 * Declares two calls, a report read and its branch lookup, with request types nested in
 * ENRVREQReportRequestVM and results named by full path.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IENRVREQReportService
    {
        Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVREQReportShowDataList GetENREQReport(ENRVREQReportRequestVM.ENRVREQReportShow eNRVREQReportShow);
        Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVReportBranchDataList GetENREQReportBranch(ENRVREQReportRequestVM.ENRVReportBranch eNRVReportBranch);
    }
}
