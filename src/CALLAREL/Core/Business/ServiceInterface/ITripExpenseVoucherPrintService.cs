/*
 * Declares the service contract for trip expense voucher printing. Each of its five methods takes
 * exactly one request object and returns either a DataTable subclass or an ErrorModelcs.
 */
using EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using static EVDARIA.CALLAREL.Common.RequestModel.TripExpenseVoucherPrintRequestVM;

namespace EVDARIA.CALLAREL.Core.Business.ServiceInterface
{
    public interface ITripExpenseVoucherPrintService
    {
        /// <summary>
        /// If this is called through the API's /api/{service}/{method} route, the body must be a
        /// one-element JSON array that holds the request object.
        /// </summary>
        TripExpenseVoucherPrintFleetDtlList getTripExpenseVoucherPrintFleetDtlData(TripExpenseVoucherPrintFleetreq inputParameter);
        ErrorModelcs getTripExpenseVoucherPrintGPSData(TripExpenseVoucherPrintGPSreq inputParameter);
        TripExpenseVoucherPrintExcelList getTripExpenseVoucherPrintExcelData(TripExpenseVoucherPrintExcelreq inputParameter);
        ErrorModelcs getTripExpenseVoucherPrintUpdateData(TripExpenseVoucherPrintUpdatereq inputParameter);
        /// <summary>
        /// This method takes the same Excel request type as getTripExpenseVoucherPrintExcelData, so
        /// only its name and its TripExpenseVoucherPrintExcelMapData return type set the two apart.
        /// </summary>
        TripExpenseVoucherPrintExcelMapData getTripExpenseVoucherPrintMapData(TripExpenseVoucherPrintExcelreq inputParameter);
    }
}
