/*
 * Two request shapes, each holding one division code string.
 */
namespace EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM
{
    public class TTFCustomers
    {
        public string DivisionCode { get; set; }
    }

    public class TTFShow
    {
        public string DivisionCode { get; set; }
    }
}
