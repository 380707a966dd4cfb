/*
 * Declares the SRS job card contract in two groups. Six members cover lorry, pickup sheet, group,
 * item, rate and saving a job card. Three DRALELIN members show and save JFLSRS data.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.SRS_JOB_CARD_CREATIONRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRS_JOB_CARD_CREATIONDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ISRS_JOB_CARD_CREATIONService
    {
        SRS_LorryDetailDataList GetSRSJobCardLorryDetail(SRS_LorryDetailRequestVM sRS_LorryDetailRequestVM);
        SRS_PickupSheetDataList GetSRSJobCardPickupSheetDetail(SRS_PickupSheetRequestVM sRS_PickupSheetRequestVM);
        SRS_GroupDataList GetSRSJobCardSRS_GroupDetail(SRS_GroupRequestVM sRS_GroupRequestVM);
        SRS_ITEMDataList GetSRSJobCardSRS_ITEMDetail(SRS_ITEMRequestVM sRS_ITEMRequestVM);
        SRS_GET_RATEDataList GetSRSJobCardSRS_RATEDetail(SRS_GET_RATERequestVM sRS_GET_RATERequestVM);
        /// <summary>
        /// Returns SRS_JOB_CARD_SaveData, a single model, while the save at the end of the contract
        /// returns ErrorModelcs.
        /// </summary>
        SRS_JOB_CARD_SaveData SaveSRSJobCardDetail(SRS_JOB_CARD_SaveRequestVM sRS_JOB_CARD_SaveRequestVM);
        DRALELINLorryDataList ShowJFLSRSLorryDetail(DRALELINLoryy draleLinLoryy);
        DRALELINShowDataList ShowJFLSRSDataDetail(DRALELINShow draleLinShow);
        /// <summary>
        /// Takes a DRALELINSubmitList, a model distinct from both show requests above, and returns
        /// ErrorModelcs.
        /// </summary>
        ErrorModelcs SaveJFLSRSData(DRALELINSubmitList draleLinSubmitList);
    }
}
