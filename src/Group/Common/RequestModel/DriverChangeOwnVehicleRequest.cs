/*
 * Defines the driver change request types for own vehicles. Each pairs DivisionCode with a Flag
 * string, which stays null when a caller does not set it.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class DriverChangeOwnVehicleAcntrDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class DriverChangeOwnVehicleFltBranchRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class DriverChangeOwnVehicleFltNoRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class DriverChangeOwnVehicleSaveRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }
}
