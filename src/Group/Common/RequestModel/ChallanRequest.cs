/*
 * Defines the challan request types, each holding only a division code. The property name varies
 * between DivisionCode, DivCode and DIVCODE, so code that reads or builds these has to use each
 * type's exact name.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class CheckSaveDataRequest
    {
        public string DivisionCode { get; set; }
    }

    public class ClnHandExp
    {
        public string DivCode { get; set; }
    }

    public class GetCNSCLNDtlRequestModel
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The all-caps DIVCODE differs from DivisionCode in more than case, so it will not bind a
    /// DivisionCode key.
    /// </summary>
    public class GetclnToStnRequestModel
    {
        public string DIVCODE { get; set; }
    }

    public class SaveEWBCNSRequestModel
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The two VEH types and ClnHandExp use DivCode instead of DivisionCode.
    /// </summary>
    public class VEHINOUT_SaveDataRequestModel
    {
        public string DivCode { get; set; }
    }

    public class VEHInOutGetDataRequestModel
    {
        public string DivCode { get; set; }
    }
}
