/*
 * One shape holding a division code string, null unless set.
 */
namespace EVDARIA.Group.Common.RequestModel.PODStatusRequestVM
{
    public class PODSTS
    {
        public string DivisionCode { get; set; }
    }
}
