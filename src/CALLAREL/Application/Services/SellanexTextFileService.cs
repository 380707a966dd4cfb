/*
 * Serves two reads for the Sellanex text file screen: the TTF customer list and the TTF show data.
 * Both go through one repository obtained from the shared unit of work. Each method passes the
 * request's DivisionCode to BeginCon, calls the repository, maps the result with AutoMapper, then
 * commits and returns. Any exception rolls back the unit of work and is rethrown unchanged.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// SellanexTextFile Service class
    /// </summary>
    public class SellanexTextFileService : ISellanexTextFileService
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
        /// SellanexTextFile Repository
        /// </summary>
        private readonly ISellanexTextFileRepository _sellanexTextFileRepository;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public SellanexTextFileService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once from the unit of work assigned above, so both
            // methods share it.
            _sellanexTextFileRepository = _unitOfWork.GetRepository<ISellanexTextFileRepository>();
        }
        #endregion

        #region Get TTF Customers
        /// <summary>
        /// Get TTF Customers
        /// </summary>
        /// <param name="tTFCustomers">TTFCustomers</param>
        /// <returns><see cref="TTFCustomerDataList"/> object</returns>
        public TTFCustomerDataList GetTTFCustomers(TTFCustomers tTFCustomers)
        {
            try
            {
                // BeginCon receives tTFCustomers.DivisionCode inside the try, so a null request or
                // failed BeginCon also reaches Rollback.
                _unitOfWork.BeginCon(tTFCustomers.DivisionCode);
                // The customer result is mapped to TTFCustomerDataList before Commit, so a mapping
                // failure prevents the commit.
                var result = _mapper.Map<TTFCustomerDataList>(_sellanexTextFileRepository.GetTTFCustomers(tTFCustomers));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // The unit of work is rolled back before the original exception is rethrown with
                // its stack trace.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region SellanexTextFile Show Data
        /// <summary>
        /// SellanexTextFile Show Data
        /// </summary>
        /// <param name="tTFShow">TTFShow</param>
        /// <returns><see cref="TTFShowDataList"/> object</returns>
        public TTFShowDataList ShowTTFData(TTFShow tTFShow)
        {
            try
            {
                _unitOfWork.BeginCon(tTFShow.DivisionCode);
                // The show data result becomes a TTFShowDataList and is returned only after Commit
                // succeeds.
                var result = _mapper.Map<TTFShowDataList>(_sellanexTextFileRepository.ShowTTFData(tTFShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // A failure in the query, the mapping or Commit rolls back and then propagates.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion        
    }
}
