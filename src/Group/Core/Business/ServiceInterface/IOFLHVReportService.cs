/*
 * Declares three queries, FltBranch, FltNo and ShowData, each with its own request model and each
 * returning a DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IOFLHVReportService
    {
        DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputParameter);
        DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputParameter);
        DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputParameter);
    }
}
