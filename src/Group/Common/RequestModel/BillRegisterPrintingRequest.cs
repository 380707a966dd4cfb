/*
 * Defines the bill register printing request, which holds only a DivisionCode string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class BillRegisterPrintingRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
