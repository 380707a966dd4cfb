/*
 * Forwards TEV ENRV summary requests to the inherited Execute<T>. The reads cover region, Anctr,
 * branch, bind and summary data lists. TevEnrvSummarySaveData and TevEnrvSummaryGetRefNo both
 * return ErrorModelcs. Each method names a distinct request type and returns Execute's result
 * unchanged, and the class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TevEnrvSummaryRepository : GenericRepository, ITevEnrvSummaryRepository
    {
        public TevEnrvSummaryRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList TevEnrvSummaryRegionDataList(TevEnrvSummaryRegionDataRequestVM inputParameter)
        {
            return Execute<TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList>(inputParameter);
        }

        public TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList TevEnrvSummaryAnctrDataList(TevEnrvSummaryAnctrDataRequestVM inputParameter)
        {
            return Execute<TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList>(inputParameter);
        }

        public TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList TevEnrvSummaryBranchDataList(TevEnrvSummaryBranchDataRequestVM inputParameter)
        {
            return Execute<TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList>(inputParameter);
        }

        public ErrorModelcs TevEnrvSummarySaveData(TevEnrvSummarySaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The method name says BindSm while its types say BindData, so trace it by the type names.
        /// </summary>
        public TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList TevEnrvSummaryBindSmDataList(TevEnrvSummaryBindDataRequestVM inputParameter)
        {
            return Execute<TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList>(inputParameter);
        }

        public TevEnrvSummaryDataVM.TevEnrvSummaryDataList TevEnrvSummaryDataList(TevEnrvSummaryDataRequestVM inputParameter)
        {
            return Execute<TevEnrvSummaryDataVM.TevEnrvSummaryDataList>(inputParameter);
        }

        /// <summary>
        /// Although this method is named GetRefNo, it returns ErrorModelcs rather than a data list,
        /// so whatever it yields comes back inside that model.
        /// </summary>
        public ErrorModelcs TevEnrvSummaryGetRefNo(TevEnrvSummaryGetRefNoRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
