/*
 * Seven request shapes each hold one division code string; all but the save shape name it
 * DivisionCode.
 */
namespace EVDARIA.Group.Common.RequestModel.SRSWorkOrderCreationRequestVM
{
    public class SWOCBattaryNos
    {
        public string DivisionCode { get; set; }
    }

    public class SWOCItemDetail
    {
        public string DivisionCode { get; set; }
    }

    public class SWOCJobDetail
    {
        public string DivisionCode { get; set; }
    }

    public class SWOCLorryDetail
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Names its division code DIVCD, which sets it apart from every sibling in this file.
    /// </summary>
    public class SWOCSave
    {
        public string DIVCD { get; set; }
    }

    public class SWOCTyreDetail
    {
        public string DivisionCode { get; set; }
    }

    public class SWOCVendorDetail
    {
        public string DivisionCode { get; set; }
    }
}
