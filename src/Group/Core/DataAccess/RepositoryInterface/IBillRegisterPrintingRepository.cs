/*
 * Exposes a single read that returns the CBS detail list for bill register printing from one
 * BillRegisterPrintingRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillRegisterPrintingVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IBillRegisterPrintingRepository
    {
        BillRegisterPrintingCBSDtlList getBillRegisterPrintingCBSDtlData(BillRegisterPrintingRequestVM inputParameter);
    }
}
