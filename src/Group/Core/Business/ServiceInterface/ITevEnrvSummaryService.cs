/*
 * Declares region, Anctr and branch reads, bind and summary reads, a save and a reference-number
 * member. The save and the reference-number member both return ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ITevEnrvSummaryService
    {
        TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList TevEnrvSummaryRegionDataList(TevEnrvSummaryRegionDataRequestVM inputParameter);
        TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList TevEnrvSummaryAnctrDataList(TevEnrvSummaryAnctrDataRequestVM inputParameter);
        TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList TevEnrvSummaryBranchDataList(TevEnrvSummaryBranchDataRequestVM inputParameter);
        ErrorModelcs TevEnrvSummarySaveData(TevEnrvSummarySaveDataRequestVM inputParameter);
        /// <summary>
        /// The method name says BindSm, but its request and response types say BindData.
        /// </summary>
        TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList TevEnrvSummaryBindSmDataList(TevEnrvSummaryBindDataRequestVM inputParameter);
        TevEnrvSummaryDataVM.TevEnrvSummaryDataList TevEnrvSummaryDataList(TevEnrvSummaryDataRequestVM inputParameter);
        /// <summary>
        /// Returns ErrorModelcs rather than a data list, so its result comes back in the same model
        /// type as the save.
        /// </summary>
        ErrorModelcs TevEnrvSummaryGetRefNo(TevEnrvSummaryGetRefNoRequestVM inputParameter);
    }
}
