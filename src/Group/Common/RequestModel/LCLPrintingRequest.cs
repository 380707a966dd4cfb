/*
 * Holds one settable division code string; it is null until assigned.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class LCLPrintingShowRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
