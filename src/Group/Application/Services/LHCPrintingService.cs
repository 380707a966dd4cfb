/*
 * Backs LHC printing with a print check that returns an ErrorModelcs and a show-data query that
 * returns a DataTable. Both open the unit of work with BeginCon, using the request's lowercase
 * divisionCode property. They then call the repository, map with AutoMapper and commit. Any
 * failure is rolled back and rethrown with its original stack trace.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.LHCPrintingRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class LHCPrintingService : ILHCPrintingService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ILHCPrintingRepository _lHCPrintingRepository;

        public LHCPrintingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _lHCPrintingRepository = _unitOfWork.GetRepository<ILHCPrintingRepository>();
        }

        public ErrorModelcs getLHCPrintingPrintCheck(LHCPrintingRequestPrintCheck inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The check's outcome is carried in the returned ErrorModelcs; only a thrown
                // exception rolls the unit of work back.
                var entities = _mapper.Map<ErrorModelcs>(_lHCPrintingRepository.getLHCPrintingPrintCheck(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                // Rollback runs even if Commit was the step that threw; the bare throw then passes
                // the original exception to the caller.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable getLHCPrintingShowData(LHCPrintingRequestShowData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var entities = _mapper.Map<DataTable>(_lHCPrintingRepository.getLHCPrintingShowData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
