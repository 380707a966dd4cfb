/*
 * Two independent shapes each carry one camel-cased divisionCode string, null until set.
 */
namespace EVDARIA.Group.Common.RequestModel.LHCPrintingRequestVM
{
    public class LHCPrintingRequestPrintCheck
    {
        public string divisionCode { get; set; }
    }

    public class LHCPrintingRequestShowData
    {
        public string divisionCode { get; set; }
    }
}
