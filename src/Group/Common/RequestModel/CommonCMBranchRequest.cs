/*
 * Defines the common branch request types, mostly with a DivCode property. GetBranchList uses
 * DivisionCode, and RegionRequestVM uses divCode, so the key a client sends depends on the type.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class CommonCMBranchAccntrRequest1VM
    {
        public string DivCode { get; set; }
    }

    public class CommonCMBranchBrnRequest1VM
    {
        public string DivCode { get; set; }
    }

    public class CommonCMBranchBrnRequestVM
    {
        public string DivCode { get; set; }
    }

    public class CommonCMBranchControllingRequestVM
    {
        public string DivCode { get; set; }
    }

    /// <summary>
    /// This is the only type here whose property is DivisionCode and not DivCode.
    /// </summary>
    public class CommonCMBranchGetBranchListRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class CommonCMBranchRegionRequest1VM
    {
        public string DivCode { get; set; }
    }

    /// <summary>
    /// divCode differs from DivCode only in case, and Newtonsoft binding ignores case, so either
    /// key binds here.
    /// </summary>
    public class CommonCMBranchRegionRequestVM
    {
        public string divCode { get; set; }
    }
}
