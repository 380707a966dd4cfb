/*
 * Forwards SRS job card requests to the inherited Execute<T> and returns each typed result
 * unchanged. Reads cover lorry detail, pickup sheet, group, item and rate. SaveSRSJobCardDetail
 * returns its own SRS_JOB_CARD_SaveData. A second set of three methods, named JFLSRS, works on the
 * DRALELIN request types, and its save returns ErrorModelcs. The class holds no state of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.SRS_JOB_CARD_CREATIONRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRS_JOB_CARD_CREATIONDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SRS_JOB_CARD_CREATIONRepository : GenericRepository, ISRS_JOB_CARD_CREATIONRepository
    {
        public SRS_JOB_CARD_CREATIONRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public SRS_LorryDetailDataList GetSRSJobCardLorryDetail(SRS_LorryDetailRequestVM sRS_LorryDetailRequestVM)
        {
            return Execute<SRS_LorryDetailDataList>(sRS_LorryDetailRequestVM);
        }

        public SRS_PickupSheetDataList GetSRSJobCardPickupSheetDetail(SRS_PickupSheetRequestVM sRS_PickupSheetRequestVM)
        {
            return Execute<SRS_PickupSheetDataList>(sRS_PickupSheetRequestVM);
        }

        public SRS_GroupDataList GetSRSJobCardSRS_GroupDetail(SRS_GroupRequestVM sRS_GroupRequestVM)
        {
            return Execute<SRS_GroupDataList>(sRS_GroupRequestVM);
        }

        public SRS_ITEMDataList GetSRSJobCardSRS_ITEMDetail(SRS_ITEMRequestVM sRS_ITEMRequestVM)
        {
            return Execute<SRS_ITEMDataList>(sRS_ITEMRequestVM);
        }

        /// <summary>
        /// The request type is SRS_GET_RATERequestVM although the method name says SRS_RATEDetail.
        /// </summary>
        public SRS_GET_RATEDataList GetSRSJobCardSRS_RATEDetail(SRS_GET_RATERequestVM sRS_GET_RATERequestVM)
        {
            return Execute<SRS_GET_RATEDataList>(sRS_GET_RATERequestVM);
        }

        public SRS_JOB_CARD_SaveData SaveSRSJobCardDetail(SRS_JOB_CARD_SaveRequestVM sRS_JOB_CARD_SaveRequestVM)
        {
            return Execute<SRS_JOB_CARD_SaveData>(sRS_JOB_CARD_SaveRequestVM);
        }

        /// <summary>
        /// The JFLSRS method names and the DRALELIN type names differ, so look up these three by
        /// type when tracing.
        /// </summary>
        public DRALELINLorryDataList ShowJFLSRSLorryDetail(DRALELINLoryy draleLinLoryy)
        {
            return Execute<DRALELINLorryDataList>(draleLinLoryy);
        }

        public DRALELINShowDataList ShowJFLSRSDataDetail(DRALELINShow draleLinShow)
        {
            return Execute<DRALELINShowDataList>(draleLinShow);
        }

        /// <summary>
        /// The whole DRALELINSubmitList object goes to Execute in a single call, and this method
        /// does not iterate over it.
        /// </summary>
        public ErrorModelcs SaveJFLSRSData(DRALELINSubmitList draleLinSubmitList)
        {
            return Execute<ErrorModelcs>(draleLinSubmitList);
        }
    }
}
