/*
 * Fetches the ENRVREQ report and its branch list. Each nested ENRVREQReportRequestVM model goes to
 * the inherited Execute, and the result comes back as the typed ENRVREQReportDataVM list.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ENRVREQReportRepository : GenericRepository, IENRVREQReportRepository
    {
        public ENRVREQReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The method is named GetENREQReport, without the V, so callers must use that spelling.
        /// The response type carries its namespace prefix because ResponseViewModel is not
        /// imported.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVREQReportShowDataList GetENREQReport(ENRVREQReportRequestVM.ENRVREQReportShow eNRVREQReportShow)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVREQReportShowDataList>(eNRVREQReportShow);
        }

        public Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVReportBranchDataList GetENREQReportBranch(ENRVREQReportRequestVM.ENRVReportBranch eNRVReportBranch)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVReportBranchDataList>(eNRVReportBranch);
        }
    }
}
