/*
 * Two request shapes holding a division code string; the namespace ends in LineofServiceRequestVM,
 * unlike the file name.
 */
namespace EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM
{
    public class VoucherReportLineofServiceExcelRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class VoucherReportLineofServiceListRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
