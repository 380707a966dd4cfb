using System.Data;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IVoucherReportLineofService
    {
        DataTable VoucherReportLineofServiceExcel(VoucherReportLineofServiceExcelRequestVM inputPrameter);
        DataTable VoucherReportLineofServiceList(VoucherReportLineofServiceListRequestVM inputPrameter);
    }
}
