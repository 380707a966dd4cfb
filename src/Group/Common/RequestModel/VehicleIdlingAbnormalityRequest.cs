/*
 * One shape holding a division code string, null until assigned.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class VehicleIdlingAbnormalitySaveDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
