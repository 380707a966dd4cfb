/*
 * An outer class with no members scopes twenty nested request shapes, each holding only a division
 * code string that is null until set. Because they are nested, callers refer to them through the
 * outer name, for example trafficPlacementandDashboardRequestVM.BidOrderInput, unless a using
 * static directive imports the outer type.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    /// <summary>
    /// Holds no fields or methods, so creating an instance of it yields an object with no data.
    /// </summary>
    public class trafficPlacementandDashboardRequestVM
    {
        public class AcceptRejOrderReqVM
        {
            public string DivisionCode { get; set; }
        }

        /// <summary>
        /// Suffixes vary across this group (RequestVM, Input, Data, RequestModel), though every
        /// shape holds the same single field.
        /// </summary>
        public class BidDataRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class BidOrderInput
        {
            public string DivisionCode { get; set; }
        }

        public class BidSupplierInput
        {
            public string DivisionCode { get; set; }
        }

        public class CancelOrderRequestVM
        {
            public string DivisionCode { get; set; }
        }

        /// <summary>
        /// The four classes from here share a CentralizedTrafficDashboard prefix; each is separate
        /// and carries only the division code.
        /// </summary>
        public class CentralizedTrafficDashboardDailogData
        {
            public string DivisionCode { get; set; }
        }

        public class CentralizedTrafficDashboardShowData
        {
            public string DivisionCode { get; set; }
        }

        public class CentralizedTrafficDashboardShowSummaryData
        {
            public string DivisionCode { get; set; }
        }

        public class CentralizedTrafficDashboardTopOwnerBrokerDtlData
        {
            public string DivisionCode { get; set; }
        }

        public class IncomingVehInput
        {
            public string DivisionCode { get; set; }
        }

        public class OrderDetailInput
        {
            public string DivisionCode { get; set; }
        }

        public class SMGetDataRequestVM
        {
            public string DivisionCode { get; set; }
        }

        public class SMOrderRequestModel
        {
            public string DivisionCode { get; set; }
        }

        public class SMOrderTrackOraderRequestVM
        {
            public string DivisionCode { get; set; }
        }

        /// <summary>
        /// The three Save-prefixed shapes hold no payload beyond the division code.
        /// </summary>
        public class SaveBidOrderData
        {
            public string DivisionCode { get; set; }
        }

        public class SavePickUpData
        {
            public string DivisionCode { get; set; }
        }

        public class SaveVehAvailData
        {
            public string DivisionCode { get; set; }
        }

        public class StockDataInput
        {
            public string DivisionCode { get; set; }
        }

        public class VehAvailInput
        {
            public string DivisionCode { get; set; }
        }

        public class WhatsappPickupInput
        {
            public string DivisionCode { get; set; }
        }
    }
}
