/*
 * Loads KPI report lookup lists, runs KpiReportProcess and reads back report view data, each
 * through the inherited Execute with the request passed on unchanged. The process call returns an
 * ErrorModelcs, and the other four return named list types. No state is kept between calls, so
 * nothing in this class ties reading view data to an earlier process call.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportDrpCustVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportLoadDataListVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportViewDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class KpiReportRepository : GenericRepository, IKpiReportRepository
    {
        public KpiReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public KpiReportLoadDataList KpiReportLoadDataList(KpiReportLoadDataListRequestVM inputParameter)
        {
            return Execute<KpiReportLoadDataList>(inputParameter);
        }

        public KpiReportBranchCodeList KpiReportBranchCodeList(KpiReportBranchCodeRequestVM inputParameter)
        {
            return Execute<KpiReportBranchCodeList>(inputParameter);
        }

        /// <summary>
        /// The process outcome comes back only as an ErrorModelcs. The request is not checked
        /// before Execute receives it.
        /// </summary>
        public ErrorModelcs KpiReportProcess(KpiReportProcessRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Takes the same KpiReportBranchCodeRequestVM as KpiReportBranchCodeList, so one request
        /// shape drives both the branch code list and the view data.
        /// </summary>
        public KpiReportViewDataList KpiReportViewDataList(KpiReportBranchCodeRequestVM inputParameter)
        {
            return Execute<KpiReportViewDataList>(inputParameter);
        }

        public KpiReportDrpCustList KpiReportDrpCustList(KpiReportDrpCustRequestVM inputParameter)
        {
            return Execute<KpiReportDrpCustList>(inputParameter);
        }
    }
}
