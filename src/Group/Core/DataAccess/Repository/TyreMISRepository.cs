/*
 * Exposes seven TyreMIS lookups. Each is a one-line method that passes its request object
 * unchanged to the inherited Execute and returns the list type it names. None of them adds checks,
 * state or a required call order, so any validation or null handling happens in Execute or in the
 * caller.
 */
using EVDARIA.Group.Common.RequestModel.TyreMISRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TyreMISDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TyreMISRepository : GenericRepository, ITyreMISRepository
    {
        /// <summary>
        /// The unit of work goes straight to the base class and this class keeps no fields, so
        /// every call runs on whatever the base holds.
        /// </summary>
        public TyreMISRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public TyreMISaveVehDataList GetTyreMISaveVehData(TyreMISaveVeh tyreMISaveVeh)
        {
            // The generic argument must match the declared return type, because Execute's result
            // is returned as is.
            return Execute<TyreMISaveVehDataList>(tyreMISaveVeh);
        }

        public TyreMISExportDataList GetTyreMISExportData(TyreMISExport tyreMISExport)
        {
            return Execute<TyreMISExportDataList>(tyreMISExport);
        }

        public TyreMISFleetDataList GetTyreMISFleetData(TyreMISFleetDetails tyreMISFleetDetails)
        {
            return Execute<TyreMISFleetDataList>(tyreMISFleetDetails);
        }

        public TyreMISNonScanDataList GetTyreMISNonScanData(TyreMISNonScan tyreMISNonScan)
        {
            return Execute<TyreMISNonScanDataList>(tyreMISNonScan);
        }

        public TyreMISOthVehDataList GetTyreMISOthVehData(TyreMISOthVeh tyreMISOthVeh)
        {
            return Execute<TyreMISOthVehDataList>(tyreMISOthVeh);
        }

        public TyreMISProcessDataList GetTyreMISProcessData(TyreMISProcess tyreMISProcess)
        {
            return Execute<TyreMISProcessDataList>(tyreMISProcess);
        }

        public TyreMISBtnDataList GetTyreMISBtnData(TyreMISBtn tyreMISBtn)
        {
            return Execute<TyreMISBtnDataList>(tyreMISBtn);
        }
    }
}
