/*
 * Five request shapes each hold only a division code string. The classes declare no constructor,
 * so the code is set through the property after creation or in an object initializer.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class PodApprovalBillingGetPODRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PodApprovalBillingPodApproveRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PodApprovalBillingPodRowBoundRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PodApprovalBillingRejectRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class PodApprovalBillingSendMailRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
