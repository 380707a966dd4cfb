/*
 * Declares seven TyreMIS reads, each mapping one request model to one list model: save-vehicle,
 * export, fleet, non-scan, other-vehicle, process and button data.
 */
using EVDARIA.Group.Common.RequestModel.TyreMISRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TyreMISDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ITyreMIService
    {
        TyreMISaveVehDataList GetTyreMISaveVehData(TyreMISaveVeh tyreMISaveVeh);
        TyreMISExportDataList GetTyreMISExportData(TyreMISExport tyreMISExport);
        TyreMISFleetDataList GetTyreMISFleetData(TyreMISFleetDetails tyreMISFleetDetails);
        TyreMISNonScanDataList GetTyreMISNonScanData(TyreMISNonScan tyreMISNonScan);
        TyreMISOthVehDataList GetTyreMISOthVehData(TyreMISOthVeh tyreMISOthVeh);
        /// <summary>
        /// Process data comes back as a list model, not as ErrorModelcs, although the process
        /// member above it has a similar name.
        /// </summary>
        TyreMISProcessDataList GetTyreMISProcessData(TyreMISProcess tyreMISProcess);
        TyreMISBtnDataList GetTyreMISBtnData(TyreMISBtn tyreMISBtn);
    }
}
