/*
 * Defines the consignee master request types in the ConsineeMasterRequestVM namespace. Each of the
 * nine holds only a camel-case divisionCode string, so they differ by type name alone, and the
 * namespace must be imported with the spelling it has.
 */
namespace EVDARIA.Group.Common.RequestModel.ConsineeMasterRequestVM
{
    public class ConsineeMasterCityReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterCneeCodeReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterCneeDtlReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterLatLongDataReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterPinCodeReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterRbTypeReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterResLoadReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterStateReq
    {
        public string divisionCode { get; set; }
    }

    public class ConsineeMasterSubmitReq
    {
        public string divisionCode { get; set; }
    }
}
