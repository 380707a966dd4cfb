/*
 * Seven request shapes each have one settable division code string that defaults to null. The last
 * one breaks the Req suffix pattern, so its name must be referenced exactly.
 */
namespace EVDARIA.Group.Common.RequestModel.YMSGateInRequestModel
{
    public class YMSGateInCityReq
    {
        public string DivisionCode { get; set; }
    }

    public class YMSGateInContainerReq
    {
        public string DivisionCode { get; set; }
    }

    public class YMSGateInCustomerYardTerminalReq
    {
        public string DivisionCode { get; set; }
    }

    public class YMSGateInSaveReq
    {
        public string DivisionCode { get; set; }
    }

    public class YMSGateInSlotSaveReq
    {
        public string DivisionCode { get; set; }
    }

    public class YMSGateInSurveyorSaveReq
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Named YMSGateJobAsignSave, without In and Req, yet shaped like its neighbours.
    /// </summary>
    public class YMSGateJobAsignSave
    {
        public string DivisionCode { get; set; }
    }
}
