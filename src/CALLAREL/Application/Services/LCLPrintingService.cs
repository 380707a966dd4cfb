/*
 * Returns LCL printing data as a DataTable. The single method opens a unit-of-work connection for
 * the request's DivisionCode, fetches the data from the repository, passes it through AutoMapper
 * as a DataTable, and commits before returning.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class LCLPrintingService : ILCLPrintingService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ILCLPrintingRepository _lCLPrintingRepository;
        public LCLPrintingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._lCLPrintingRepository = _unitOfWork.GetRepository<ILCLPrintingRepository>();
        }

        public DataTable getLCLPrintingShowData(LCLPrintingShowRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Any exception here, from the query or the mapping, skips Commit and reaches the
                // catch, which rolls back and rethrows with the original stack trace.
                DataTable result = _mapper.Map<DataTable>(_lCLPrintingRepository.getLCLPrintingShowData(inputParameter));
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
