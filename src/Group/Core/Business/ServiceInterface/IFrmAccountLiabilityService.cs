/*
 * Declares ten account-liability list queries. Each result type is fully qualified by its
 * ResponseViewModel sub-namespace instead of being imported, and the leading Group resolves
 * through the enclosing EVDARIA namespace. Only three request types serve all ten members, so
 * several queries share one input shape.
 */
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IFrmAccountLiabilityService
    {
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList FrmAccountLiabilityTcsDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter);
        /// <summary>
        /// Takes the same request type as the Tcs list above, so in signature the two differ only
        /// in result type.
        /// </summary>
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList FrmAccountLiabilityLclDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList FrmAccountLiabilityLhcList(FrmAccountLiabilityLhcRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList FrmAccountLiabilityTdsOnList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
        /// <summary>
        /// Shares FrmAccountLiabilityLhcRequestVM with the Lhc list above.
        /// </summary>
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList FrmAccountLiabilityTnrDataList(FrmAccountLiabilityLhcRequestVM inputParameter);
        /// <summary>
        /// This member and the four after it take FrmAccountLiabilityTdsOnRequestVM, the same input
        /// as the TdsOn list.
        /// </summary>
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList FrmAccountLiabilityLhp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList FrmAccountLiabilityLhc1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList FrmAccountLiabilityLcp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList FrmAccountLiabilityLcl1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
        Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList FrmAccountLiabilityTcs1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter);
    }
}
