using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IOFLHVReportService
    {
        DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputPrameter);
        DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputPrameter);
        DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputPrameter);
    }
}
