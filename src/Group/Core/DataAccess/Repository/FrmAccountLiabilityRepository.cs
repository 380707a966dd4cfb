/*
 * Supplies ten account-liability result lists, each by forwarding a request object to the
 * inherited Execute with a different result type. Only three request types serve all ten methods,
 * so several methods receive the same kind of request and differ solely in the type Execute is
 * asked to return. Result types are written fully qualified because their view-model namespaces
 * are not imported here. The class keeps no state between calls.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class FrmAccountLiabilityRepository : GenericRepository, IFrmAccountLiabilityRepository
    {
        /// <summary>
        /// Hands the UnitOfWork to GenericRepository and stores nothing, so this class adds no
        /// state of its own.
        /// </summary>
        public FrmAccountLiabilityRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Shares FrmAccountLiabilityTcsDataListRequestVM with FrmAccountLiabilityLclDataList, so a
        /// field added to or removed from that request type reaches both calls.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList FrmAccountLiabilityTcsDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList>(inputParameter);
        }

        /// <summary>
        /// Takes the Tcs request type, so the only thing that sets this call apart from
        /// FrmAccountLiabilityTcsDataList is the result type argument given to Execute.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList FrmAccountLiabilityLclDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList>(inputParameter);
        }

        /// <summary>
        /// Shares FrmAccountLiabilityLhcRequestVM with FrmAccountLiabilityTnrDataList, which asks
        /// Execute for a different result type from the same kind of request.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList FrmAccountLiabilityLhcList(FrmAccountLiabilityLhcRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList>(inputParameter);
        }

        /// <summary>
        /// FrmAccountLiabilityTdsOnRequestVM is also the request for the Lhp1, Lhc1, Lcp1, Lcl1 and
        /// Tcs1 lists, so six methods depend on its shape.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList FrmAccountLiabilityTdsOnList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList>(inputParameter);
        }

        /// <summary>
        /// Takes the Lhc request type, so the Tnr result is told apart from the Lhc list only by
        /// the type argument passed to Execute.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList FrmAccountLiabilityTnrDataList(FrmAccountLiabilityLhcRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList>(inputParameter);
        }

        /// <summary>
        /// The 1-suffixed lists from here on all take the TdsOn request. Their result types are
        /// separate from the unsuffixed Lhc, Lcl and Tcs list types, so the two sets can be changed
        /// independently.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList FrmAccountLiabilityLhp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList>(inputParameter);
        }

        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList FrmAccountLiabilityLhc1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList>(inputParameter);
        }

        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList FrmAccountLiabilityLcp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList>(inputParameter);
        }

        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList FrmAccountLiabilityLcl1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList>(inputParameter);
        }

        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList FrmAccountLiabilityTcs1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList>(inputParameter);
        }
    }
}
