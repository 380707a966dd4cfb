/*
 * Seven request shapes each hold one camel-case divisionCode string, unlike the DivisionCode
 * spelling of many sibling files. Code that sets or maps it by property name must use this exact
 * case.
 */
namespace EVDARIA.Group.Common.RequestModel.VehicleBadGPSEntryRequestVM
{
    public class VehicleBadGPSEntryReqBrnDtl
    {
        public string divisionCode { get; set; }
    }

    public class VehicleBadGPSEntryReqDistrict
    {
        public string divisionCode { get; set; }
    }

    public class VehicleBadGPSEntryReqGridView
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Holds nothing beyond the division code, and a null code is not rejected here.
    /// </summary>
    public class VehicleBadGPSEntryReqSave
    {
        public string divisionCode { get; set; }
    }

    public class VehicleBadGPSEntryReqShow
    {
        public string divisionCode { get; set; }
    }

    public class VehicleBadGPSEntryReqState
    {
        public string divisionCode { get; set; }
    }

    public class VehicleBadGPSEntryReqVehType
    {
        public string divisionCode { get; set; }
    }
}
