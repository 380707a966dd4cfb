/*
 * Collects request types for several screens, some standalone and some nested inside member-less
 * outer classes. Most carry only a DivisionCode string. The consignee lat/lng group declares no
 * properties at all, so any fields sent for those types are not bound to anything. Nested types
 * are reached through their outer class name or through using static.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class CnsWiseAllReportShowRequestVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// None of these seven nested types declares any property, so an instance carries no data and
    /// only its type tells it apart.
    /// </summary>
    public class ConsigneeLatLngupdateRequestVM
    {
        public class ConsigneeLatLngupdateAcCenterReq
        {
        }

        public class ConsigneeLatLngupdateCustReq
        {
        }

        public class ConsigneeLatLngupdateLoadReq
        {
        }

        public class ConsigneeLatLngupdateRegionReq
        {
        }

        public class ConsigneeLatLngupdateSearchReq
        {
        }

        public class ConsigneeLatLngupdateSubmitReq
        {
        }

        public class ConsigneeLatLngupdatebranchReq
        {
        }
    }

    /// <summary>
    /// CreditNoteBtnPrint and CreditNoteShow are nested here, while the credit note report type
    /// sits in its own outer class below, so the two groups are reached by different qualified
    /// names.
    /// </summary>
    public class CreditNotePrintingRequestVM
    {
        public class CreditNoteBtnPrint
        {
            public string DivisionCode { get; set; }
        }

        public class CreditNoteShow
        {
            public string DivisionCode { get; set; }
        }
    }

    public class CreditNoteReportRequestVM
    {
        public class CreditNoteReportShow
        {
            public string DivisionCode { get; set; }
        }
    }

    public class ENRVREQReportRequestVM
    {
        public class ENRVREQReportShow
        {
            public string DivisionCode { get; set; }
        }

        public class ENRVReportBranch
        {
            public string DivisionCode { get; set; }
        }
    }

    public class EWBMisRepotRequestVM
    {
        public class EWBMisRepotGstin
        {
            public string DivisionCode { get; set; }
        }

        public class EWBMisRepotShow
        {
            public string DivisionCode { get; set; }
        }
    }

    /// <summary>
    /// The three account liability types and the OBL MIS type are top-level, not nested, and carry
    /// only DivisionCode.
    /// </summary>
    public class FrmAccountLiabilityLhcRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class FrmAccountLiabilityTcsDataListRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class FrmAccountLiabilityTdsOnRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class GeneratePrintOblMisShowDataRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
