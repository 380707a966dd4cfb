/*
 * Holds the request types taken by the trip expense voucher print service and repository. Each
 * carries only a lowercase divcode string, and the other files import them unqualified through
 * using static.
 */
namespace EVDARIA.CALLAREL.Common.RequestModel
{
    public class TripExpenseVoucherPrintRequestVM
    {
        public class TripExpenseVoucherPrintExcelreq
        {
            public string divcode { get; set; }
        }

        public class TripExpenseVoucherPrintFleetreq
        {
            public string divcode { get; set; }
        }

        public class TripExpenseVoucherPrintGPSreq
        {
            public string divcode { get; set; }
        }

        public class TripExpenseVoucherPrintUpdatereq
        {
            public string divcode { get; set; }
        }
    }
}
