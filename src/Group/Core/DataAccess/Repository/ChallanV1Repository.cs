/*
 * Serves the outgoing-challan flow: page-load data, division, fleet, vehicle-document and
 * second-load lookups, the BRNMust list, an OK-button step and the save. Every method passes one
 * nested ChallanV1RequestVM model straight to the inherited Execute. It returns what Execute gives
 * back, as the matching ChallanV1DataVM type or as ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ChallanV1Repository : GenericRepository, IChallanV1Repository
    {
        public ChallanV1Repository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ChallanV1DataVM.ChallanOutGoingBRNMustList ChallanOutGoingBRNMustData(ChallanV1RequestVM.ChallanOutGoingBRNMust challanOutGoingBRNMust)
        {
            return Execute<ChallanV1DataVM.ChallanOutGoingBRNMustList>(challanOutGoingBRNMust);
        }

        public ChallanV1DataVM.ChallanPageLoadData GetChallanLoadData(ChallanV1RequestVM.ChallanLoad challanLoad)
        {
            return Execute<ChallanV1DataVM.ChallanPageLoadData>(challanLoad);
        }

        public ChallanV1DataVM.ChallanOutGoingDivDataList GetChallanOutGoingDivData(ChallanV1RequestVM.ChallanOutGoingDiv challanOutGoingDiv)
        {
            return Execute<ChallanV1DataVM.ChallanOutGoingDivDataList>(challanOutGoingDiv);
        }

        /// <summary>
        /// Returns ErrorModelcs rather than a data list; the save reports back only through that
        /// model.
        /// </summary>
        public ErrorModelcs SaveOutGoingChallan(ChallanV1RequestVM.ChallanOutgoingSave challanOutgoingSave)
        {
            return Execute<ErrorModelcs>(challanOutgoingSave);
        }

        public ChallanV1DataVM.ChallanOutGoingFleetsDataList GetChallanOutGoingFleetData(ChallanV1RequestVM.ChallanOutGoingFleets challanOutGoingFleets)
        {
            return Execute<ChallanV1DataVM.ChallanOutGoingFleetsDataList>(challanOutGoingFleets);
        }

        public ChallanV1DataVM.ChallanOutGoingVehDocList GetChallanOutGoingVehDoc(ChallanV1RequestVM.ChallanOutGoingVehDoc challanOutGoingVehDoc)
        {
            return Execute<ChallanV1DataVM.ChallanOutGoingVehDocList>(challanOutGoingVehDoc);
        }

        public ChallanV1DataVM.ChallanOutGoingLoad2DataList GetChallanOutGoingLoad2(ChallanV1RequestVM.ChallanOutGoingLoad2 challanOutGoingLoad2)
        {
            return Execute<ChallanV1DataVM.ChallanOutGoingLoad2DataList>(challanOutGoingLoad2);
        }

        /// <summary>
        /// Despite the Get prefix, this returns ErrorModelcs like the save, not a data list.
        /// Callers should treat it as an action whose outcome is reported in that model.
        /// </summary>
        public ErrorModelcs GetChallanOutGoingBTNOK(ChallanV1RequestVM.ChallanOutGoingBTNOK challanOutGoingBTNOK)
        {
            return Execute<ErrorModelcs>(challanOutGoingBTNOK);
        }
    }
}
