using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    /// <summary>
    /// All three lookups return untyped DataTables, each from its own request type.
    /// </summary>
    public interface IOFLHVReportRepository
    {
        DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputParameter);
        DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputParameter);
        DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputParameter);
    }
}
