using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel.CapaReportRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Capa report service
    /// </summary>
    public class CapaReportService : ICapaReportService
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
        /// Private Variable for capa report repository
        /// </summary>
        private readonly ICapaReportRepository _capaReportRepository;
        #endregion


        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="unitOfWork"> unit of work</param>
        /// <param name="mapper"> mapper configuration</param>
        public CapaReportService(IUnitOfWork unitOfWork,
                                 IMapper mapper)
        {
            // The repository is obtained once from the unit of work, so it always works on the
            // connection that each method opens.
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _capaReportRepository = _unitOfWork.GetRepository<ICapaReportRepository>();
        }
        /// <summary>
        /// To Get Capa Report Cns Details
        /// </summary>
        public DataTable CapaReportCnsDtl(CapaReportCnsDtlRequestVM inputParameter)
        {
            try
            {
                // The division code picks the connection, and it has to be opened before the
                // repository runs the report query.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _capaReportRepository.CapaReportCnsDtl(inputParameter);
                // The result is mapped to a DataTable, so its columns come from the query and not
                // from a typed model; renaming a query column changes what callers see.
                var dataViewModel = _mapper.Map<DataTable>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                // Rollback then a bare rethrow keeps the original exception for the caller.
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// To Save Capa Report
        /// </summary>
        public ErrorModelcs CapaReportSave(CapaReportSaveRequestVM inputParameter)
        {
            try
            {
                // Saving follows the same order: open, write, map the status, commit. A failure
                // before the commit is rolled back.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var dataView = _capaReportRepository.CapaReportSave(inputParameter);
                var dataViewModel = _mapper.Map<ErrorModelcs>(dataView);
                _unitOfWork.Commit();
                return dataViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

    }
}
