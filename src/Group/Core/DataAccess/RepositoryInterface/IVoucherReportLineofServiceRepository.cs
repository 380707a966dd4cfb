/*
 * Declares two queries, an Excel export and a list, that both return plain DataTables. Their
 * columns are not described by any type in this contract.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IVoucherReportLineofServiceRepository
    {
        DataTable VoucherReportLineofServiceExcel(VoucherReportLineofServiceExcelRequestVM inputParameter);
        DataTable VoucherReportLineofServiceList(VoucherReportLineofServiceListRequestVM inputParameter);
    }
}
