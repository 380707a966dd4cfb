/*
 * Declares one call that takes a BillRegisterPrintingRequestVM and returns a
 * BillRegisterPrintingCBSDtlList.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillRegisterPrintingVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IBillRegisterPrintingService
    {
        BillRegisterPrintingCBSDtlList getBillRegisterPrintingCBSDtlData(BillRegisterPrintingRequestVM inputParameter);
    }
}
