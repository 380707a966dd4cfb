/*
 * Declares the SRS work order creation contract: reads for battery, item, job, lorry, tyre and
 * vendor data, plus a save.
 */
using EVDARIA.Group.Common.RequestModel.SRSWorkOrderCreationRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSWorkOrderCreationDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ISRSWorkOrderCreationRepository
    {
        /// <summary>
        /// This returns a single SWOCBatteryData rather than a list, and its request type is
        /// spelled SWOCBattaryNos as it stands.
        /// </summary>
        SWOCBatteryData GetSRSWorkOrderBatteryData(SWOCBattaryNos sWOCBattaryNos);
        SWOCItemDataList GetSRSWorkOrderItemData(SWOCItemDetail sWOCItemDetail);
        SWOCJobDataList GetSRSWorkOrderJobData(SWOCJobDetail sWOCJobDetail);
        SWOCLorryDataList GetSRSWorkOrderLorryData(SWOCLorryDetail sWOCLorryDetail);
        SWOCTyreDataList GetSRSWorkOrderTyreData(SWOCTyreDetail sWOCTyreDetail);
        SWOCVendorDataList GetSRSWorkOrderVendorData(SWOCVendorDetail sWOCVendorDetail);
        /// <summary>
        /// The save returns SWOCSaveDataList, a typed model, rather than ErrorModelcs.
        /// </summary>
        SWOCSaveDataList SaveSRSWorkOrderCreation(SWOCSave sWOCSave);
    }
}
