/*
 * Declares an Excel member and a list member that each take their own request model and return a
 * DataTable whose columns the signature does not fix.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IVoucherReportLineofService
    {
        DataTable VoucherReportLineofServiceExcel(VoucherReportLineofServiceExcelRequestVM inputParameter);
        DataTable VoucherReportLineofServiceList(VoucherReportLineofServiceListRequestVM inputParameter);
    }
}
