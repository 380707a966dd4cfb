/*
 * Nests the attendance report request types in an outer class with no members of its own. Each
 * holds only a DivisionCode.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class KYTAttandanceRptRequestVM
    {
        public class KYTAttandanceRptShow
        {
            public string DivisionCode { get; set; }
        }

        public class LYTAttandanceRptFleetBrn
        {
            public string DivisionCode { get; set; }
        }
    }
}
