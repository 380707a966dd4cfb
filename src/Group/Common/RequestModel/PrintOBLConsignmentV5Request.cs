/*
 * One request shape carrying a division code string, null when unset.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class PrintOBLConsignmentV5ShowDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
