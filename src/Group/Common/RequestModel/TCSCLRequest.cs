/*
 * Seven request models each hold one division code string. Six name it DivisionCode and one names
 * it DIVCD, so mapping by property name must follow each class.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class GetLoginBrnFlagRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class TCSCLCheckSaveRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class TCSCLCnsDataRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class TCSCLRateRequestModel
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The odd one out: DIVCD instead of DivisionCode.
    /// </summary>
    public class TCSCLTdsRateRequestModel
    {
        public string DIVCD { get; set; }
    }

    public class TCSDTLRequestModel
    {
        public string DivisionCode { get; set; }
    }

    public class TDSCLPenltyRequestModel
    {
        public string DivisionCode { get; set; }
    }
}
