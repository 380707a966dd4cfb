/*
 * Two independent shapes, each holding a single settable division code string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class PrintTCVTCSAdvVoucherShowDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PrintTCVTCSAdvVoucherTcvDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
