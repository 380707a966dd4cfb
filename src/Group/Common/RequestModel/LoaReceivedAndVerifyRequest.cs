/*
 * Six request shapes each carry only a settable division code string. They share no base type, so
 * code must build and read each one separately, and an unset code stays null.
 */
namespace EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM
{
    public class LoaReceivedAndVerifyBtnVerified
    {
        public string DivisionCode { get; set; }
    }

    public class LoaReceivedAndVerifyExcelData
    {
        public string DivisionCode { get; set; }
    }

    public class LoaReceivedAndVerifyReqCourier
    {
        public string DivisionCode { get; set; }
    }

    public class LoaReceivedAndVerifyReqLoaNo
    {
        public string DivisionCode { get; set; }
    }

    public class LoaReceivedAndVerifyReqMail
    {
        public string DivisionCode { get; set; }
    }

    public class LoaReceivedAndVerifyReqSave
    {
        public string DivisionCode { get; set; }
    }
}
