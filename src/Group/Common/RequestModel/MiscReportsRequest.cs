/*
 * Holds one division code string for a single request; it is null when unset.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class MiscReportsShowDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
