/*
 * Fourteen request shapes each carry a division code string under one of two names. Twelve use
 * DivisionCode and two use DIVCD, so code that fills these objects by property name must pick the
 * right spelling for each class.
 */
namespace EVDARIA.Group.Common.RequestModel.SRSJobApprovalRequestVM
{
    /// <summary>
    /// Uses DIVCD rather than DivisionCode. A value supplied only under DivisionCode has nowhere to
    /// land here, so this property stays null.
    /// </summary>
    public class SRSJobAppControlling
    {
        public string DIVCD { get; set; }
    }

    public class SRSJobAppCost
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppDoc
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppFleetBranch
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppFleetDetail
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppImgUrl
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppItemDesc
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppItemDetails
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppJobDetail
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppJobHistory
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppRate
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The second class in this file using DIVCD; the same naming caveat applies as for the
    /// controlling shape.
    /// </summary>
    public class SRSJobAppRegion
    {
        public string DIVCD { get; set; }
    }

    public class SRSJobAppRejSave
    {
        public string DivisionCode { get; set; }
    }

    public class SRSJobAppUpperLimit
    {
        public string DivisionCode { get; set; }
    }
}
