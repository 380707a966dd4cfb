/*
 * Defines the fishbone request types, each holding only a DivisionCode string.
 */
namespace EVDARIA.Group.Common.RequestModel.FishBoneRequestVM
{
    public class FishBoneCnsDtlRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class FishBoneSaveRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
