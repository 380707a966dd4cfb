/*
 * Produces line-of-service voucher report data as DataTable objects, one for an Excel request and
 * one for a list request, through a repository taken from the injected unit of work. Both methods
 * begin the unit of work with the request's division code, map the repository result to DataTable
 * with AutoMapper, commit and return. On any exception they roll back and rethrow.
 */
using System;
using System.Data;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;

namespace EVDARIA.Group.Application.Services
{
    public class VoucherReportLineofService : IVoucherReportLineofService
    {
        #region Declaration
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IVoucherReportLineofServiceRepository _voucherReportLineofServiceRepository;
        #endregion

        public VoucherReportLineofService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._voucherReportLineofServiceRepository = _unitOfWork.GetRepository<IVoucherReportLineofServiceRepository>();
        }

        public DataTable VoucherReportLineofServiceExcel(VoucherReportLineofServiceExcelRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The result is passed through the mapper even though the target is DataTable, so
                // the mapper's handling of DataTable decides what the caller receives.
                var result = _mapper.Map<DataTable>(_voucherReportLineofServiceRepository.VoucherReportLineofServiceExcel(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch(Exception)
            {
                // This runs for failures in BeginCon, the repository, the mapping or Commit. The
                // bare throw that follows keeps the original stack trace.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable VoucherReportLineofServiceList(VoucherReportLineofServiceListRequestVM inputParameter)
        {
            try
            {
                // Unlike the Excel method, this division code goes through ToString before
                // BeginCon, so the list request's code need not already be a string.
                _unitOfWork.BeginCon(inputParameter.DivisionCode.ToString());
                var result = _mapper.Map<DataTable>(_voucherReportLineofServiceRepository.VoucherReportLineofServiceList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch(Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
