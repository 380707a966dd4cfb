/*
 * Defines the challan printing show request, whose only property is the camel-case divisionCode.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ChallanPrintingShowRequestVM
    {
        public string divisionCode { get; set; }
    }
}
