/*
 * Produces two DataTable results, one from MiscReportsShowData and one from MiscReportsExcelData.
 * Each runs through BeginCon with the request's DivisionCode, the repository call, an AutoMapper
 * map to DataTable, and Commit, and any exception rolls back and is rethrown.
 */
using System;
using System.Data;
using AutoMapper;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class MiscReportsService : IMiscReportsService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IMiscReportsRepository _miscReportsRepository;
        public MiscReportsService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _miscReportsRepository = _unitOfWork.GetRepository<IMiscReportsRepository>();
        }
        public DataTable MiscReportsShowData(MiscReportsShowDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The mapping sits before Commit, so an error while mapping rolls back the work
                // done by the repository call.
                var result = _mapper.Map<DataTable>(_miscReportsRepository.MiscReportsShowData(inputParameter));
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
        /// This takes the same MiscReportsShowDataRequestVM as MiscReportsShowData, so both reports
        /// read one set of request fields. Only the repository method that is called differs.
        /// </summary>
        public DataTable MiscReportsExcelData(MiscReportsShowDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<DataTable>(_miscReportsRepository.MiscReportsExcelData(inputParameter));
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
