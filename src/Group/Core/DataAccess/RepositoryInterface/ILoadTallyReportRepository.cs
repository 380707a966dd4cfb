/*
 * Declares the load tally report contract with six reads. Each takes its own request model and
 * returns its own typed list from a matching response namespace: load data, customer code change,
 * Menifest, two MIS lists and excel data. No method returns ErrorModelcs or a DataTable.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportCustCodeChangeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportExcelDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportLoadDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMenifestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis1VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis2VM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ILoadTallyReportRepository
    {
        LoadTallyReportLoadDataList LoadTallyReportLoadDataList(LoadTallyReportLoadDataRequestVM inputParameter);
        LoadTallyReportCustCodeChangeList LoadTallyReportCustCodeChangeList(LoadTallyReportCustCodeChangeRequestVM inputParameter);
        LoadTallyReportMenifestList LoadTallyReportMenifestList(LoadTallyReportMenifestRequestVM inputParameter);
        /// <summary>
        /// Mis1 and Mis2 have separate request and response types, so changing one list's shape
        /// does not touch the other's signature.
        /// </summary>
        LoadTallyReportMis1List LoadTallyReportMis1List(LoadTallyReportMis1RequestVM inputParameter);
        LoadTallyReportMis2List LoadTallyReportMis2List(LoadTallyReportMis2RequestVM inputParameter);
        LoadTallyReportExcelDataList LoadTallyReportExcelDataList(LoadTallyReportExcelDataRequestVM inputParameter);
    }
}
