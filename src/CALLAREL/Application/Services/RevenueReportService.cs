/*
 * Produces revenue report data as a DataTable. It passes the request's DivisionCode to BeginCon on
 * the unit of work, calls the revenue report repository and maps the result to DataTable with
 * AutoMapper. The unit of work is committed before the table is returned. Any exception in these
 * steps rolls it back and is rethrown unchanged.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class RevenueReportService : IRevenueReportService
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
        /// IRevenueReportRepository
        /// </summary>
        private readonly IRevenueReportRepository _revenueReportRepository;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public RevenueReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository comes from the unit of work assigned above, so both share the state
            // that BeginCon and Commit act on.
            _revenueReportRepository = _unitOfWork.GetRepository<IRevenueReportRepository>();
        }
        #endregion
        #region RevenueReportDataList
        /// <summary>
        /// Revenues the report Show Data.
        /// </summary>
        /// <param name="inputParameter">The input parameter.</param>
        /// <returns><see cref="DataTable"/>object</returns>
        public DataTable RevenueReportDataList(RevenueReportDataListRequestVM inputParameter)
        {
            try
            {
                // DivisionCode is read inside the try, so even a null request leads to Rollback.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The mapping to DataTable happens before Commit. If the mapping throws, the
                // commit is skipped.
                var result = _mapper.Map<DataTable>(_revenueReportRepository.RevenueReportDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback runs for any exception, then the bare throw preserves the original
                // stack trace.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
