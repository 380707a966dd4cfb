/*
 * Defines the bill print request types for the CALLAREL and SCS paths. Each carries only a
 * DivisionCode string, so the class name alone tells one request from another.
 */
namespace EVDARIA.Group.Common.RequestModel.BillPrintRequestVM
{
    public class BillPrintForCALLARELBillDtlreq
    {
        public string DivisionCode { get; set; }
    }

    public class BillPrintForCALLARELCustreq
    {
        public string DivisionCode { get; set; }
    }

    public class BillPrintForCALLARELGridBindreq
    {
        public string DivisionCode { get; set; }
    }

    public class BillPrintForCALLARELQueryreq
    {
        public string DivisionCode { get; set; }
    }

    public class BillPrintForCALLARELUpdateBtnreq
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The two SCS types have the same shape as the CALLAREL ones and could not be told apart by
    /// content alone.
    /// </summary>
    public class BillPrintForSCSIRNDtlreq
    {
        public string DivisionCode { get; set; }
    }

    public class BillPrintForSCSPODtlreq
    {
        public string DivisionCode { get; set; }
    }
}
