using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;


namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Challan printing service
    /// </summary>
    public class ChallanPrintingService : IChallanPrintingService
    {
        #region private variables
        /// <summary>
        /// Private variable for unit of work
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// private variable for mapper 
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// Private Variable for challan printing repository
        /// </summary>
        private readonly IChallanPrintingRepository _challanPrintingRepository;
        #endregion


        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="unitOfWork"> unit of work</param>
        /// <param name="mapper"> mapper configuration</param>
        public ChallanPrintingService(IUnitOfWork unitOfWork,
                                 IMapper mapper )
        {
            // The repository comes from the unit of work, so the query below runs on the
            // connection opened by BeginCon.
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _challanPrintingRepository = _unitOfWork.GetRepository<IChallanPrintingRepository>();
        }

        /// <summary>
        /// To Get Challan Printing Details
        /// </summary>
        public DataTable getChallanPrintingShowData(ChallanPrintingShowRequestVM inputParameter)
        {
            try
            {
                // The division code on this request model is spelled divisionCode, unlike most
                // other request types, and it picks the connection.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var dataView = _challanPrintingRepository.getChallanPrintingShowData(inputParameter);
                // Returned as a DataTable, so the printed columns follow the stored query
                // directly.
                var dataViewModel = _mapper.Map<DataTable>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                // Rollback, then rethrow the original exception.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
