/*
 * Serves the TevEnrv summary screens: region, Anctr, branch, bind and summary lists, plus saving
 * and reference-number lookup. Each request goes to one repository, and AutoMapper turns the
 * result into the type the caller expects. Every public method follows one sequence: start the
 * unit of work with the request's DivisionCode, call the repository method of the same name, map
 * the result, commit, and return. If anything throws, it calls Rollback and rethrows. The
 * repository comes from the same injected unit of work that brackets each call.
 */
using System;
using AutoMapper;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess;


namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Each method is a thin transactional wrapper, so changing what any list returns means
    /// changing the repository method or the AutoMapper profile, not this class.
    /// </summary>
    public class TevEnrvSummaryService : ITevEnrvSummaryService
    {
        /// <summary>
        /// This one instance supplies the repository and also receives every BeginCon, Commit and
        /// Rollback call, so the repository and the transaction calls act on the same unit of work.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved once in the constructor, before any BeginCon has run, and reused by every
        /// method afterwards.
        /// </summary>
        private readonly ITevEnrvSummaryRepository _tevEnrvSummaryRepository;

        public TevEnrvSummaryService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Taken from the unit of work rather than injected separately, which ties the
            // repository to the instance that later receives BeginCon, Commit and Rollback.
            _tevEnrvSummaryRepository = _unitOfWork.GetRepository<ITevEnrvSummaryRepository>();
        }

        public TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList TevEnrvSummaryRegionDataList(TevEnrvSummaryRegionDataRequestVM inputParameter)
        {
            try
            {
                // DivisionCode is read before anything else; a null inputParameter throws
                // NullReferenceException here, so the catch calls Rollback even though BeginCon
                // never ran.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The repository call and the mapping both sit inside the try, so an error in
                // either one skips Commit and goes to Rollback.
                var Details = _mapper.Map<TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList>(_tevEnrvSummaryRepository.TevEnrvSummaryRegionDataList(inputParameter));
                // Commit runs only after the result is fully mapped, and it runs on read-only list
                // calls too, not just on saves.
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the repository or mapper error itself.
                throw;
            }

        }

        public TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList TevEnrvSummaryAnctrDataList(TevEnrvSummaryAnctrDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList>(_tevEnrvSummaryRepository.TevEnrvSummaryAnctrDataList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList TevEnrvSummaryBranchDataList(TevEnrvSummaryBranchDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList>(_tevEnrvSummaryRepository.TevEnrvSummaryBranchDataList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns the repository's outcome as an ErrorModelcs; a normal return is committed
        /// whatever that model reports, and only an exception leads to Rollback.
        /// </summary>
        public ErrorModelcs TevEnrvSummarySaveData(TevEnrvSummarySaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_tevEnrvSummaryRepository.TevEnrvSummarySaveData(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList TevEnrvSummaryBindSmDataList(TevEnrvSummaryBindDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList>(_tevEnrvSummaryRepository.TevEnrvSummaryBindSmDataList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public TevEnrvSummaryDataVM.TevEnrvSummaryDataList TevEnrvSummaryDataList(TevEnrvSummaryDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<TevEnrvSummaryDataVM.TevEnrvSummaryDataList>(_tevEnrvSummaryRepository.TevEnrvSummaryDataList(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Also commits after the lookup, so if the repository changes any state while producing
        /// the reference number, that change is kept.
        /// </summary>
        public ErrorModelcs TevEnrvSummaryGetRefNo(TevEnrvSummaryGetRefNoRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var Details = _mapper.Map<ErrorModelcs>(_tevEnrvSummaryRepository.TevEnrvSummaryGetRefNo(inputParameter));
                _unitOfWork.Commit();
                return Details;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

    }

}
