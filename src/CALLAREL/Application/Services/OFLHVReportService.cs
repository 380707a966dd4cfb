/*
 * Returns three DataTable results for the OFLHV report: a branch list, a number list and the
 * report data. Each method opens the unit of work with the request's DivisionCode, calls the
 * matching repository method, maps its output to DataTable, and commits. Each method rolls back
 * and rethrows on any exception.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using System.Data;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class OFLHVReportService : IOFLHVReportService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This is resolved once in the constructor, so every method on this service instance uses
        /// the same repository and unit of work.
        /// </summary>
        private readonly IOFLHVReportRepository _oFLHVReportRepository;
        public OFLHVReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _oFLHVReportRepository =   _unitOfWork.GetRepository<IOFLHVReportRepository>();
        }

        public DataTable IOFLHVReportFltBranchList(IOFLHVReportFltBranchListRequestVM inputParameter)
        {
            try
            {
                // Each request type carries its own DivisionCode, so the three calls may open
                // scopes for different divisions on the same unit of work.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DataTable>(_oFLHVReportRepository.IOFLHVReportFltBranchList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public DataTable IOFLHVReportFltNoList(IOFLHVReportFltNoListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DataTable>(_oFLHVReportRepository.IOFLHVReportFltNoList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public DataTable IOFLHVReportShowDataList(IOFLHVReportShowDataListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping to DataTable happens before Commit, so a mapping error rolls back the
                // repository work instead of returning a partial result.
                var result = _mapper.Map<DataTable>(_oFLHVReportRepository.IOFLHVReportShowDataList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

    }
}
