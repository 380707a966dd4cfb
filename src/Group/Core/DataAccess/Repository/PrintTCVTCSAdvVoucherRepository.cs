/*
 * Forwards PrintTCVTCSAdvVoucher requests to GenericRepository's Execute<T> and returns typed
 * lists for the show data, the Tcv data and the Tcs data.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherShowDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcvDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PrintTCVTCSAdvVoucherRepository : GenericRepository, IPrintTCVTCSAdvVoucherRepository
    {
        public PrintTCVTCSAdvVoucherRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The show data request has its own type, separate from the one shared by the Tcv and Tcs
        /// methods.
        /// </summary>
        public PrintTCVTCSAdvVoucherShowDataList PrintTCVTCSAdvVoucherShowDataList(PrintTCVTCSAdvVoucherShowDataRequestVM inputParameter)
        {
            return Execute<PrintTCVTCSAdvVoucherShowDataList>(inputParameter);
        }

        public PrintTCVTCSAdvVoucherTcvDataList PrintTCVTCSAdvVoucherTcvDataList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter)
        {
            return Execute<PrintTCVTCSAdvVoucherTcvDataList>(inputParameter);
        }

        /// <summary>
        /// Takes the same PrintTCVTCSAdvVoucherTcvDataRequestVM as
        /// PrintTCVTCSAdvVoucherTcvDataList, and only the type argument passed to Execute differs.
        /// One request object can therefore feed both calls.
        /// </summary>
        public PrintTCVTCSAdvVoucherTcsList PrintTCVTCSAdvVoucherTcsList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter)
        {
            return Execute<PrintTCVTCSAdvVoucherTcsList>(inputParameter);
        }
    }
}
