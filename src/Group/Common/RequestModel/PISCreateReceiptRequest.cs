/*
 * Three shapes in a dedicated namespace, which callers must import, each holding one division code
 * string.
 */
namespace EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM
{
    public class PISCreateReceiptAcntr
    {
        public string DivisionCode { get; set; }
    }

    public class PISCreateReceiptDoc
    {
        public string DivisionCode { get; set; }
    }

    public class PISCreateReceiptSaveList
    {
        public string DivisionCode { get; set; }
    }
}
