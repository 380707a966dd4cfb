/*
 * Declares TCV/TCS advance voucher print queries for show data, Tcv data and Tcs data, each
 * returning a typed list.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherShowDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcvDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IPrintTCVTCSAdvVoucherService
    {
        PrintTCVTCSAdvVoucherShowDataList PrintTCVTCSAdvVoucherShowDataList(PrintTCVTCSAdvVoucherShowDataRequestVM inputParameter);
        PrintTCVTCSAdvVoucherTcvDataList PrintTCVTCSAdvVoucherTcvDataList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter);
        /// <summary>
        /// Takes PrintTCVTCSAdvVoucherTcvDataRequestVM, the same request as the Tcv query, so one
        /// input yields both the Tcv and the Tcs results.
        /// </summary>
        PrintTCVTCSAdvVoucherTcsList PrintTCVTCSAdvVoucherTcsList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter);
    }
}
