/*
 * Implements trip expense voucher data access by passing each request object unchanged to the
 * inherited GenericRepository.Execute, with the expected result type as the generic argument. The
 * repository keeps no state of its own. Whatever it shares between calls lives in the UnitOfWork
 * given to the base constructor. The method the caller picks fixes both the request type and the
 * result type that Execute receives.
 */
using EVDARIA.CALLAREL.Core.DataAccess.RepositoryInterface;
using EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using static EVDARIA.CALLAREL.Common.RequestModel.TripExpenseVoucherPrintRequestVM;

namespace EVDARIA.CALLAREL.Core.DataAccess.Repository
{
    public class TripExpenseVoucherPrintRepository : GenericRepository, ITripExpenseVoucherPrintRepository
    {
        /// <summary>
        /// The unit of work goes straight to GenericRepository and is not stored here.
        /// </summary>
        public TripExpenseVoucherPrintRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public TripExpenseVoucherPrintFleetDtlList getTripExpenseVoucherPrintFleetDtlData(TripExpenseVoucherPrintFleetreq inputParameter)
        {
            return Execute<TripExpenseVoucherPrintFleetDtlList>(inputParameter);
        }

        /// <summary>
        /// GPS and Update both return ErrorModelcs, and their calls differ only in the request type
        /// passed.
        /// </summary>
        public ErrorModelcs getTripExpenseVoucherPrintGPSData(TripExpenseVoucherPrintGPSreq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public TripExpenseVoucherPrintExcelList getTripExpenseVoucherPrintExcelData(TripExpenseVoucherPrintExcelreq inputParameter)
        {
            return Execute<TripExpenseVoucherPrintExcelList>(inputParameter);
        }

        public ErrorModelcs getTripExpenseVoucherPrintUpdateData(TripExpenseVoucherPrintUpdatereq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// This call has the same request type as the Excel call, and the generic argument is the
        /// only difference between the two Execute calls, so mixing up the two type arguments
        /// changes which table type comes back.
        /// </summary>
        public TripExpenseVoucherPrintExcelMapData getTripExpenseVoucherPrintMapData(TripExpenseVoucherPrintExcelreq inputParameter)
        {
            return Execute<TripExpenseVoucherPrintExcelMapData>(inputParameter);
        }
    }
}
