/*
 * Declares KPI report operations: lookups that return typed lists from their own result
 * namespaces, and KpiReportProcess, which returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportDrpCustVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportLoadDataListVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportViewDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IKpiReportService
    {
        KpiReportLoadDataList KpiReportLoadDataList(KpiReportLoadDataListRequestVM inputParameter);
        KpiReportBranchCodeList KpiReportBranchCodeList(KpiReportBranchCodeRequestVM inputParameter);
        /// <summary>
        /// This is the only member here that returns ErrorModelcs rather than list data.
        /// </summary>
        ErrorModelcs KpiReportProcess(KpiReportProcessRequestVM inputParameter);
        /// <summary>
        /// Takes KpiReportBranchCodeRequestVM, the same request as the branch-code list, so one
        /// input shape drives both queries.
        /// </summary>
        KpiReportViewDataList KpiReportViewDataList(KpiReportBranchCodeRequestVM inputParameter);
        KpiReportDrpCustList KpiReportDrpCustList(KpiReportDrpCustRequestVM inputParameter);
    }
}
