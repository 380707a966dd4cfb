/*
 * Declares the outgoing challan service: BRNMust, page-load, division, fleet, vehicle document and
 * Load2 lookups, plus two calls returning ErrorModelcs. Every request type is nested in
 * ChallanV1RequestVM and every result type in ChallanV1DataVM.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IChallanV1Service
    {
        ChallanV1DataVM.ChallanOutGoingBRNMustList ChallanOutGoingBRNMustData(ChallanV1RequestVM.ChallanOutGoingBRNMust challanOutGoingBRNMust);
        /// <summary>
        /// Returns a single ChallanPageLoadData rather than a list type.
        /// </summary>
        ChallanV1DataVM.ChallanPageLoadData GetChallanLoadData(ChallanV1RequestVM.ChallanLoad challanLoad);
        ChallanV1DataVM.ChallanOutGoingDivDataList GetChallanOutGoingDivData(ChallanV1RequestVM.ChallanOutGoingDiv challanOutGoingDiv);
        ErrorModelcs SaveOutGoingChallan(ChallanV1RequestVM.ChallanOutgoingSave challanOutgoingSave);
        ChallanV1DataVM.ChallanOutGoingFleetsDataList GetChallanOutGoingFleetData(ChallanV1RequestVM.ChallanOutGoingFleets challanOutGoingFleets);
        ChallanV1DataVM.ChallanOutGoingVehDocList GetChallanOutGoingVehDoc(ChallanV1RequestVM.ChallanOutGoingVehDoc challanOutGoingVehDoc);
        ChallanV1DataVM.ChallanOutGoingLoad2DataList GetChallanOutGoingLoad2(ChallanV1RequestVM.ChallanOutGoingLoad2 challanOutGoingLoad2);
        /// <summary>
        /// Named as a getter, yet it returns ErrorModelcs, like SaveOutGoingChallan.
        /// </summary>
        ErrorModelcs GetChallanOutGoingBTNOK(ChallanV1RequestVM.ChallanOutGoingBTNOK challanOutGoingBTNOK);
    }
}
