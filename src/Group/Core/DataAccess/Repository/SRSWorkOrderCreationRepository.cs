/*
 * Forwards SRS work order creation requests to the inherited Execute<T>: battery, item, job,
 * lorry, tyre and vendor lookups, and a save. Each method returns the typed result unchanged, and
 * the class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.SRSWorkOrderCreationRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSWorkOrderCreationDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SRSWorkOrderCreationRepository : GenericRepository, ISRSWorkOrderCreationRepository
    {
        public SRSWorkOrderCreationRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// This lookup returns a single SWOCBatteryData, not a list type like the other lookups
        /// here.
        /// </summary>
        public SWOCBatteryData GetSRSWorkOrderBatteryData(SWOCBattaryNos sWOCBattaryNos)
        {
            return Execute<SWOCBatteryData>(sWOCBattaryNos);
        }

        public SWOCItemDataList GetSRSWorkOrderItemData(SWOCItemDetail sWOCItemDetail)
        {
            return Execute<SWOCItemDataList>(sWOCItemDetail);
        }

        public SWOCJobDataList GetSRSWorkOrderJobData(SWOCJobDetail sWOCJobDetail)
        {
            return Execute<SWOCJobDataList>(sWOCJobDetail);
        }

        public SWOCLorryDataList GetSRSWorkOrderLorryData(SWOCLorryDetail sWOCLorryDetail)
        {
            return Execute<SWOCLorryDataList>(sWOCLorryDetail);
        }

        public SWOCTyreDataList GetSRSWorkOrderTyreData(SWOCTyreDetail sWOCTyreDetail)
        {
            return Execute<SWOCTyreDataList>(sWOCTyreDetail);
        }

        public SWOCVendorDataList GetSRSWorkOrderVendorData(SWOCVendorDetail sWOCVendorDetail)
        {
            return Execute<SWOCVendorDataList>(sWOCVendorDetail);
        }

        /// <summary>
        /// The save returns a list type, SWOCSaveDataList, rather than the ErrorModelcs used by
        /// saves in the sibling repositories.
        /// </summary>
        public SWOCSaveDataList SaveSRSWorkOrderCreation(SWOCSave sWOCSave)
        {
            return Execute<SWOCSaveDataList>(sWOCSave);
        }
    }
}
