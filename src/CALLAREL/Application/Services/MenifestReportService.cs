/*
 * Provides manifest report lookups: branch and pick-up branch lists, the manifest list, and Mrn
 * print data. Each method opens the unit of work for its request's DivisionCode, calls the
 * matching repository method, maps the result with AutoMapper, commits and returns; on any
 * exception it rolls back and rethrows.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetMeniFestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportPrintMrnVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class MenifestReportService : IMenifestReportService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved from the unit of work once in the constructor and reused by all four methods.
        /// </summary>
        private readonly IMenifestReportRepository _menifestReportRepository;
        public MenifestReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._menifestReportRepository = _unitOfWork.GetRepository<IMenifestReportRepository>();
        }

        /// <summary>
        /// Takes the nested MenifestReport request type, while the pick-up variant below takes
        /// MenifestReportGetBranchrequestdata from the same container class.
        /// </summary>
        public MenifestReportGetBranchList MenifestReportGetBranchList(MenifestReportGetBranchRequestVM.MenifestReport inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                MenifestReportGetBranchList result = _mapper.Map<MenifestReportGetBranchList>(_menifestReportRepository.MenifestReportGetBranchList(inputParameter));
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
        /// Returns the same MenifestReportGetBranchList type as MenifestReportGetBranchList, so
        /// both branch lists share one response shape and one mapping target but read from
        /// different repository methods.
        /// </summary>
        public MenifestReportGetBranchList MenifestReportGetPickUpBranchList(MenifestReportGetBranchRequestVM.MenifestReportGetBranchrequestdata inputParameter)
        {
            try
            {
                // Only DivisionCode from the request is used here; the whole request object is
                // passed on to the repository.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                MenifestReportGetBranchList result = _mapper.Map<MenifestReportGetBranchList>(_menifestReportRepository.MenifestReportGetPickUpBranchList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public MenifestReportGetMeniFestList MenifestReportGetMeniFestList(MenifestReportGetMeniFestRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                MenifestReportGetMeniFestList result = _mapper.Map<MenifestReportGetMeniFestList>(_menifestReportRepository.MenifestReportGetMeniFestList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public MenifestReportPrintMrnList MenifestReportPrintMrnList(MenifestReportPrintMrnRequestVM inputParameter)
        {
            try 
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                MenifestReportPrintMrnList result = _mapper.Map<MenifestReportPrintMrnList>(_menifestReportRepository.MenifestReportPrintMrnList(inputParameter));
                // Commit follows mapping, so a failure mapping the print rows rolls back instead
                // of committing.
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // Rethrowing with a bare throw keeps the original stack trace for the caller after
                // Rollback.
                throw;
            }
        }
    }
}
