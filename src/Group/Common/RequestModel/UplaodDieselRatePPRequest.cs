/*
 * Ten request shapes each carry only a division code string that defaults to null. They share no
 * base type, so each must be constructed and filled separately. The Uplaod prefix appears as
 * written in the namespace and in every class name, so references must match it exactly.
 */
namespace EVDARIA.Group.Common.RequestModel.UplaodDieselRatePPRequestVM
{
    public class UplaodDieselRatePPAcntrDatareq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPAddBtnreq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPBindDatareq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPBrnDatareq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPBtnUpdreq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPGridBindreq
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Identical in shape to the add and update button classes above.
    /// </summary>
    public class UplaodDieselRatePPProceedBtnreq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPRblTypereq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPSuppCodereq
    {
        public string DivisionCode { get; set; }
    }

    public class UplaodDieselRatePPUploadBtnreq
    {
        public string DivisionCode { get; set; }
    }
}
