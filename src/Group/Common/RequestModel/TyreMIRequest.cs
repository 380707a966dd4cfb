/*
 * Seven request shapes each hold only a division code string. The file name and namespace differ
 * in spelling, so callers import the namespace TyreMISRequestVM.
 */
namespace EVDARIA.Group.Common.RequestModel.TyreMISRequestVM
{
    public class TyreMISBtn
    {
        public string DivisionCode { get; set; }
    }

    public class TyreMISExport
    {
        public string DivisionCode { get; set; }
    }

    public class TyreMISFleetDetails
    {
        public string DivisionCode { get; set; }
    }

    public class TyreMISNonScan
    {
        public string DivisionCode { get; set; }
    }

    public class TyreMISOthVeh
    {
        public string DivisionCode { get; set; }
    }

    public class TyreMISProcess
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The class name is TyreMISaveVeh, with one S, unlike its TyreMIS-prefixed siblings.
    /// </summary>
    public class TyreMISaveVeh
    {
        public string DivisionCode { get; set; }
    }
}
