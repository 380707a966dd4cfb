/*
 * Defines the enroute advice request types in their own namespace. Each holds only Division_Code,
 * with an underscore, so a DivisionCode key does not bind to it.
 */
namespace EVDARIA.Group.Common.RequestModel.EnrouteAdviceV1RequestVM
{
    public class EnroutAdviceFetch
    {
        public string Division_Code { get; set; }
    }

    public class EnroutAdviceFleet
    {
        public string Division_Code { get; set; }
    }

    public class EnroutAdviceLoad
    {
        public string Division_Code { get; set; }
    }

    public class EnroutAdviceSave
    {
        public string Division_Code { get; set; }
    }

    public class EnroutAdviceVehciles
    {
        public string Division_Code { get; set; }
    }
}
