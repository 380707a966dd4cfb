/*
 * Thirty-eight request shapes, one of them nested, each carry a division code string under one of
 * three spellings. Thirty-one use divisionCode, six use DivisionCode, and the nested one uses
 * V_DIVCD. C# property names are case-sensitive, so code that sets or reads these by name, such as
 * a reflection-based mapper, must use the exact spelling for each class. No base type or interface
 * joins them, and each code is null until set.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class TripRunningAuthVoucherBankAcNoDtlRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherBankDtlRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherBranchSelectionRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherCCSCoreRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherCostRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Uses DivisionCode, not the camel-case form of most neighbours, and also scopes the nested
    /// insert shape below.
    /// </summary>
    public class TripRunningAuthVoucherDRouteRequestModel
    {
        public string DivisionCode { get; set; }

        /// <summary>
        /// This nested type does not inherit or see the outer DivisionCode, so an instance carries
        /// only its own V_DIVCD value. Refer to it as
        /// TripRunningAuthVoucherDRouteRequestModel.TripRunningAuthVoucherDRouteInsert.
        /// </summary>
        public class TripRunningAuthVoucherDRouteInsert
        {
            /// <summary>
            /// The only V_DIVCD-named field in this file; nothing copies the outer class's code
            /// into it.
            /// </summary>
            public string V_DIVCD { get; set; }
        }
    }

    public class TripRunningAuthVoucherDistrictRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherDlyRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherDriverDataRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherERAVSuggestRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherERVProceedRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherEmpTripDtlRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherEnrouteRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherEstimateRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherFleetSelectionRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherFuelBrnDtlRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherFuelInfoCCSRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherFuelRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherGPSRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Switches to DivisionCode, while the nearby fuel shapes use divisionCode.
    /// </summary>
    public class TripRunningAuthVoucherGetFuelBranchRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TripRunningAuthVoucherHappyCarRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherIBLChallanRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// This class and the next two use DivisionCode, breaking from the camel-case spelling around
    /// them.
    /// </summary>
    public class TripRunningAuthVoucherIdClnRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TripRunningAuthVoucherIdFuelInfoRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TripRunningAuthVoucherIdTevPaidBranchRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TripRunningAuthVoucherLoadAdvTempRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherOBLChallanRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherPinRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherSaveCheckRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Holds the same single field as the save check and save classes around it, but the types are
    /// separate and not interchangeable.
    /// </summary>
    public class TripRunningAuthVoucherSaveRailTevRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherSaveTevRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Differs from the next class only by name; both hold one camel-case division code.
    /// </summary>
    public class TripRunningAuthVoucherShowBtnIBLRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherShowBtnRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherShowOBLRequestVM
    {
        public string divisionCode { get; set; }
    }

    /// <summary>
    /// Another DivisionCode shape among camel-case neighbours, and the last of the six in this
    /// file.
    /// </summary>
    public class TripRunningAuthVoucherToCityRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class TripRunningAuthVoucherTollRequestVM
    {
        public string divisionCode { get; set; }
    }

    public class TripRunningAuthVoucherVendorRateDSLRequestVM
    {
        public string divisionCode { get; set; }
    }
}
