/*
 * Fetches PODS data for a request by passing its DivisionCode to BeginCon on the unit of work,
 * calling one repository method and mapping its result to PODSTSDataList with AutoMapper. The unit
 * of work is committed before the mapped list is returned. Any exception rolls it back and is
 * rethrown unchanged.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.PODStatusRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PODStatusDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// PODStatus Service
    /// </summary>
    public class PODStatusService : IPODStatusService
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
        /// IPODStatusRepository
        /// </summary>
        private readonly IPODStatusRepository _pODStatusRepository;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public PODStatusService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved from the unit of work assigned just above, so the
            // assignment order matters.
            _pODStatusRepository = _unitOfWork.GetRepository<IPODStatusRepository>();
        }
        #endregion

        #region Get PODS Data
        /// <summary>
        /// Get PODS Data
        /// </summary>
        /// <param name="pODSTS">PODSTS</param>
        /// <returns><see cref="PODSTSDataList"/> object</returns>
        public PODSTSDataList GetPODSData(PODSTS pODSTS)
        {
            try
            {
                // BeginCon receives the request's DivisionCode inside the try, so a null request
                // also ends in Rollback.
                _unitOfWork.BeginCon(pODSTS.DivisionCode);
                // Mapping happens before Commit. A mapping error therefore skips the commit and
                // rolls back.
                var result = _mapper.Map<PODSTSDataList>(_pODStatusRepository.GetPODSData(pODSTS));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // Rollback runs for any exception, and the bare throw keeps the original stack
                // trace.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
