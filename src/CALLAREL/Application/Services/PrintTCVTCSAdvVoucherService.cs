/*
 * Serves three TCVTCS advance-voucher reads: show data, Tcv data and Tcs data, all through one
 * repository taken from the shared unit of work. Each method passes its request's DivisionCode to
 * BeginCon, calls the matching repository method, maps the result to its response list type with
 * AutoMapper, then commits and returns. An exception at any step rolls back the unit of work and
 * is rethrown unchanged. The Tcs method takes the same request type as the Tcv method.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherShowDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcvDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class PrintTCVTCSAdvVoucherService : IPrintTCVTCSAdvVoucherService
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
        /// IPrintTCVTCSAdvVoucherRepository
        /// </summary>
        private readonly IPrintTCVTCSAdvVoucherRepository _printTCVTCSAdvVoucherRepository;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public PrintTCVTCSAdvVoucherService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once from the unit of work assigned above, and all three
            // methods use it.
            _printTCVTCSAdvVoucherRepository = _unitOfWork.GetRepository<IPrintTCVTCSAdvVoucherRepository>();
        }
        #endregion

        #region PrintTCVTCSAdvVoucherShowDataList
        /// <summary>
        /// Print TCVTCS Advertisments Voucher Show Data list.
        /// </summary>
        /// <param name="inputParameter">The input parameter.</param>
        /// <returns><see cref="PrintTCVTCSAdvVoucherShowDataList"/>object</returns>
        public PrintTCVTCSAdvVoucherShowDataList PrintTCVTCSAdvVoucherShowDataList(PrintTCVTCSAdvVoucherShowDataRequestVM inputParameter)
        {
            try
            {
                // The request's DivisionCode goes to BeginCon inside the try, so any failure from
                // here on is rolled back.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The show data result is mapped to PrintTCVTCSAdvVoucherShowDataList before
                // Commit, so a mapping failure skips the commit.
                var result = _mapper.Map<PrintTCVTCSAdvVoucherShowDataList>(_printTCVTCSAdvVoucherRepository.PrintTCVTCSAdvVoucherShowDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback then a bare throw: the unit of work is undone and the caller receives
                // the original exception and stack trace.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region PrintTCVTCSAdvVoucherTcvDataList
        /// <summary>
        /// Print TCVTCS Advertisments Voucher Tcv Data list.
        /// </summary>
        /// <param name="inputParameter">The input parameter.</param>
        /// <returns><see cref="PrintTCVTCSAdvVoucherTcvDataList"/>object</returns>
        public PrintTCVTCSAdvVoucherTcvDataList PrintTCVTCSAdvVoucherTcvDataList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The Tcv result is mapped to PrintTCVTCSAdvVoucherTcvDataList, and the mapped
                // list is returned only if Commit succeeds.
                var result = _mapper.Map<PrintTCVTCSAdvVoucherTcvDataList>(_printTCVTCSAdvVoucherRepository.PrintTCVTCSAdvVoucherTcvDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region PrintTCVTCSAdvVoucherTcsList
        /// <summary>
        /// Print TCVTCS Advertisments Voucher Tcs Data list.
        /// </summary>
        /// <param name="inputParameter">The input parameter.</param>
        /// <returns><see cref="PrintTCVTCSAdvVoucherTcsList"/>object</returns>
        public PrintTCVTCSAdvVoucherTcsList PrintTCVTCSAdvVoucherTcsList(PrintTCVTCSAdvVoucherTcvDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // This passes a PrintTCVTCSAdvVoucherTcvDataRequestVM to the Tcs repository method
                // and maps the result to PrintTCVTCSAdvVoucherTcsList.
                var result = _mapper.Map<PrintTCVTCSAdvVoucherTcsList>(_printTCVTCSAdvVoucherRepository.PrintTCVTCSAdvVoucherTcsList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Any exception from the Tcs query, its mapping or Commit ends here and is
                // rethrown after the rollback.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
