/*
 * Exposes the summary screen's lookups, checks and save as service calls, each a thin wrapper
 * around one repository method. Every public method opens the shared unit of work with the
 * request's DivisionCode, calls the matching ITCISummaryRepository method, maps that result with
 * AutoMapper into the view model or ErrorModelcs it returns, and then commits. Any exception in
 * those steps calls Rollback and is rethrown unchanged, so callers see the original error. The
 * repository comes from the same unit of work in the constructor, and both are shared by every
 * call on one instance.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using System;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Application.Services
{
    public class EVDARIASummaryService : ITCISummaryService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Taken from _unitOfWork in the constructor rather than injected separately, so it belongs
        /// to the same unit-of-work instance that the methods begin, commit and roll back.
        /// </summary>
        private readonly ITCISummaryRepository _evdariaSummaryRepository;

        /// <summary>
        /// No null checks are made, so a null unitOfWork fails right here at GetRepository with a
        /// NullReferenceException.
        /// </summary>
        public EVDARIASummaryService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _evdariaSummaryRepository = _unitOfWork.GetRepository<ITCISummaryRepository>();
        }

        /// <summary>
        /// A null inputParameter throws NullReferenceException at the DivisionCode read inside the
        /// try, so it reaches the catch and is rethrown like any other failure.
        /// </summary>
        public EVDARIASummaryFleetBranchVM.FleetBranchList GetFleetBranch(EVDARIASummaryRequesFleetBranchtVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The repository result is mapped rather than returned directly, so a missing
                // AutoMapper map between the two types surfaces as a mapping exception that is
                // handled by the catch.
                EVDARIASummaryFleetBranchVM.FleetBranchList FleetbranchList = _mapper.Map<EVDARIASummaryFleetBranchVM.FleetBranchList>(_evdariaSummaryRepository.GetFleetBranch(inputParameter));
                // Commit is called only after the view model has been built, so a mapping failure
                // leads to Rollback instead.
                _unitOfWork.Commit();
                return FleetbranchList;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw keeps the original stack trace, so the caller gets the repository
                // or mapping exception itself rather than a wrapped one.
                throw;
            }
        }

        public EVDARIASummaryFleetNoVM.FleetDetailrList EVDARIASummaryGetFleetNo(EVDARIASummaryRequestFleetNoVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                EVDARIASummaryFleetNoVM.FleetDetailrList objFleetNoList = _mapper.Map<EVDARIASummaryFleetNoVM.FleetDetailrList>(_evdariaSummaryRepository.EVDARIASummaryGetFleetNo(inputParameter));
                _unitOfWork.Commit();
                return objFleetNoList;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The check outcome from the repository is mapped to ErrorModelcs and returned without
        /// being inspected, so the caller decides whether the check passed.
        /// </summary>
        public ErrorModelcs EVDARIASummaryChkVehInsp(EVDARIASummaryRequestChkVehIspVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs objChkVehIsp = _mapper.Map<ErrorModelcs>(_evdariaSummaryRepository.EVDARIASummaryChkVehInsp(inputParameter));
                _unitOfWork.Commit();
                return objChkVehIsp;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This has the same shape as EVDARIASummaryChkVehInsp: the check result reaches the caller
        /// untouched apart from mapping.
        /// </summary>
        public ErrorModelcs EVDARIASummaryChkFasttagAmt(EVDARIASummaryRequestChkFasttagAmtVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs objFasttagAmt = _mapper.Map<ErrorModelcs>(_evdariaSummaryRepository.EVDARIASummaryChkFasttagAmt(inputParameter));
                _unitOfWork.Commit();
                return objFasttagAmt;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The result passes through as ErrorModelcs for the caller to read, as in the other check
        /// methods.
        /// </summary>
        public ErrorModelcs EVDARIASummaryChkDriverCharged(EVDARIASummaryRequestChkDriverChargedVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs objDriverCharged = _mapper.Map<ErrorModelcs>(_evdariaSummaryRepository.EVDARIASummaryChkDriverCharged(inputParameter));
                _unitOfWork.Commit();
                return objDriverCharged;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The grid rows come back as one list object that is mapped as a whole; this method does
        /// no paging or filtering of its own.
        /// </summary>
        public EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList EVDARIASummaryGridSummaryList(EVDARIASummaryRequestGVSummaryDataVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList GridSummary = _mapper.Map<EVDARIASummaryGVSummaryDataVM.EVDARIASummaryGridSummaryList>(_evdariaSummaryRepository.EVDARIASummaryGridSummaryList(inputParameter));
                _unitOfWork.Commit();
                return GridSummary;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The method name carries a EVDARIA prefix while the rest of the class uses
        /// EVDARIASummary. Keep the name as it stands, because it has to match ITCISummaryService.
        /// </summary>
        public EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS TCIchkEnrouteSRSGetChkPenalty(EVDARIASummaryRequestChkEnrouteSRSVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The repository member called here also keeps the TCI prefix, so a rename has to
                // change the repository as well as the service interface.
                EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS result = _mapper.Map<EVDARIASummaryChkEnrouteSRSVM.EVDARIASummaryChkEnrouteSRS>(_evdariaSummaryRepository.TCIchkEnrouteSRSGetChkPenalty(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata EVDARIASummaryGetMNFGetTRPTYPdata(EVDARIASummaryRequestGetMNFGetTRPTYPVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata result = _mapper.Map<EVDARIASummaryGetMNFGetTRPTYPVM.EVDARIASummaryGetMNFGetTRPTYPdata>(_evdariaSummaryRepository.EVDARIASummaryGetMNFGetTRPTYPdata(inputParameter));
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
        /// The save is wrapped exactly like the reads. Commit runs only after both the repository
        /// save and the mapping of its result have returned, and a failure in either one reaches
        /// Rollback.
        /// </summary>
        public ErrorModelcs EVDARIASummarySaveData(EVDARIASummaryRequestSaveDataVMcs inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_evdariaSummaryRepository.EVDARIASummarySaveData(inputParameter));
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
