/*
 * Two request shapes, each with a single settable division code string.
 */
namespace EVDARIA.Group.Common.RequestModel.SiemensPoRequestVM
{
    public class SiemensPoCustRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class SiemensPoSaveRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
