/*
 * Handles trip expense voucher printing: fleet details, GPS data, excel data, an update and map
 * data, all through one repository obtained from the shared unit of work. Each method passes the
 * request's divcode to BeginCon, calls the matching repository method, maps the result to its
 * response type with AutoMapper, then commits and returns. Any exception rolls back the unit of
 * work and is rethrown unchanged. The request types are nested in TripExpenseVoucherPrintRequestVM
 * and brought in with using static, while ErrorModelcs comes from the Group ResponseViewModel
 * namespace.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.CALLAREL.Core.DataAccess.RepositoryInterface;
using EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM;
using EVDARIA.CALLAREL.Core.Business.ServiceInterface;
using static EVDARIA.CALLAREL.Common.RequestModel.TripExpenseVoucherPrintRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class TripExpenseVoucherPrintService : ITripExpenseVoucherPrintService
    {
        #region Variables
        /// <summary>
        /// IUnitOfWork
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// IMapper
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// ITripExpenseVoucherPrintRepository
        /// </summary>
        private readonly ITripExpenseVoucherPrintRepository _tripExpenseVoucherPrintRepository;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public TripExpenseVoucherPrintService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved from the unit of work assigned above, so every method's
            // repository call shares the unit of work that method begins and commits.
            _tripExpenseVoucherPrintRepository = _unitOfWork.GetRepository<ITripExpenseVoucherPrintRepository>();
        }

        /// <summary>
        /// trip expense voucher print fleet details
        /// </summary>
        /// <param name="inputParameter">TripExpenseVoucherPrintFleetreq</param>
        /// <returns><see cref="TripExpenseVoucherPrintFleetDtlList"/> object</returns>
        public TripExpenseVoucherPrintFleetDtlList getTripExpenseVoucherPrintFleetDtlData(TripExpenseVoucherPrintFleetreq inputParameter)
        {
            // The divcode read is inside the try, so a null request also ends in Rollback.
            try
            {
                // These requests carry their division in divcode rather than DivisionCode, and
                // BeginCon receives that value.
                _unitOfWork.BeginCon(inputParameter.divcode);
                // The fleet detail result is mapped to TripExpenseVoucherPrintFleetDtlList before
                // Commit, so a mapping error skips the commit.
                var result = _mapper.Map<TripExpenseVoucherPrintFleetDtlList>(_tripExpenseVoucherPrintRepository.getTripExpenseVoucherPrintFleetDtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback then a bare throw: the caller gets the original exception and stack
                // trace after the unit of work is undone.
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// trip expense voucher print gps details
        /// </summary>
        /// <param name="inputParameter">TripExpenseVoucherPrintGPSreq</param>
        /// <returns><see cref="ErrorModelcs"/> object</returns>
        public ErrorModelcs getTripExpenseVoucherPrintGPSData(TripExpenseVoucherPrintGPSreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divcode);
                // The GPS call's result is mapped to ErrorModelcs rather than a data list.
                // Exceptions still go through the rollback path.
                var result = _mapper.Map<ErrorModelcs>(_tripExpenseVoucherPrintRepository.getTripExpenseVoucherPrintGPSData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// trip expense voucher print excel details
        /// </summary>
        /// <param name="inputParameter">TripExpenseVoucherPrintExcelreq</param>
        /// <returns><see cref="TripExpenseVoucherPrintExcelList"/> object</returns>
        public TripExpenseVoucherPrintExcelList getTripExpenseVoucherPrintExcelData(TripExpenseVoucherPrintExcelreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divcode);
                // The excel data result is mapped to TripExpenseVoucherPrintExcelList and returned
                // only after Commit succeeds.
                var result = _mapper.Map<TripExpenseVoucherPrintExcelList>(_tripExpenseVoucherPrintRepository.getTripExpenseVoucherPrintExcelData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// trip expense voucher print udpate
        /// </summary>
        /// <param name="inputParameter">TripExpenseVoucherPrintUpdatereq</param>
        /// <returns><see cref="ErrorModelcs"/> object</returns>
        public ErrorModelcs getTripExpenseVoucherPrintUpdateData(TripExpenseVoucherPrintUpdatereq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divcode);
                // The update's result is mapped to ErrorModelcs. The Commit below is the step that
                // completes this call's unit of work, and any earlier exception rolls it back
                // instead.
                var result = _mapper.Map<ErrorModelcs>(_tripExpenseVoucherPrintRepository.getTripExpenseVoucherPrintUpdateData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // A failure in the update, its mapping or Commit rolls back before rethrowing.
                _unitOfWork.Rollback();
                throw;
            }

        }

        /// <summary>
        /// trip expense voucher print map data
        /// </summary>
        /// <param name="inputParameter">TripExpenseVoucherPrintExcelreq</param>
        /// <returns><see cref="TripExpenseVoucherPrintExcelMapData"/> object</returns>
        public TripExpenseVoucherPrintExcelMapData getTripExpenseVoucherPrintMapData(TripExpenseVoucherPrintExcelreq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divcode);
                // This takes the same TripExpenseVoucherPrintExcelreq as the excel method but
                // calls the map-data repository method and maps to
                // TripExpenseVoucherPrintExcelMapData.
                var result = _mapper.Map<TripExpenseVoucherPrintExcelMapData>(_tripExpenseVoucherPrintRepository.getTripExpenseVoucherPrintMapData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Any exception here is rolled back and rethrown like the other methods.
                _unitOfWork.Rollback();
                throw;
            }

        }
    }
}
