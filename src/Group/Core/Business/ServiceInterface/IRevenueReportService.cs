/*
 * Declares one revenue report query that returns a DataTable for a RevenueReportDataListRequestVM.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IRevenueReportService
    {
        DataTable RevenueReportDataList(RevenueReportDataListRequestVM inputParameter);
    }
}
