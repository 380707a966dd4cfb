/*
 * Serves the SRS job approval screens. Each public method takes a request model and passes its
 * division code to BeginCon on the shared unit of work. It then makes one matching repository call
 * and uses AutoMapper to turn that result into the response type. It commits and returns the
 * mapped object. The approve/reject save follows the same begin, call, map, commit order and
 * returns its outcome as an ErrorModelcs. Any exception, including one from the mapping step,
 * leads to Rollback and is rethrown unchanged.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Common.RequestModel.SRSJobApprovalRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSJobApprovalDataVM;

namespace EVDARIA.Group.Application.Services
{
    public class SRSJobApprovalService:ISRSJobApprovalService
    {
        /// <summary>
        /// Each method begins, commits or rolls back this one instance, so all calls on the same
        /// service object go through it.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Taken from _unitOfWork in the constructor, so it comes from the same unit of work that
        /// each method begins and commits.
        /// </summary>
        private readonly ISRSJobApprovalRepository _sRSJobApprovalRepository;

        public SRSJobApprovalService(IUnitOfWork unitOfWork, IMapper mapper) 
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Runs once at construction, before any method has called BeginCon, and the result is
            // reused for every later call.
            _sRSJobApprovalRepository = _unitOfWork.GetRepository<ISRSJobApprovalRepository>();
        }

        public SRSJobAppCostDataList GetSRSJobAppCost(SRSJobAppCost sRSJobAppCost)
        {
            try
            {
                // The request's DivisionCode is handed to BeginCon as is; nothing here checks it
                // for null or empty before the call.
                _unitOfWork.BeginCon(sRSJobAppCost.DivisionCode);
                // Mapping runs inside the try and before Commit, so a failure in the AutoMapper
                // configuration for SRSJobAppCostDataList rolls back just like a repository
                // failure.
                var data = _mapper.Map<SRSJobAppCostDataList>(_sRSJobApprovalRepository.GetSRSJobAppCost(sRSJobAppCost));
                // Commit is reached only when both the repository call and the mapping succeeded,
                // and the mapped object is returned after it. A failing Commit lands in the catch,
                // so the caller gets an exception rather than the data.
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                // Rollback runs for any exception type. If Rollback itself throws, that new
                // exception replaces the one caught here.
                _unitOfWork.Rollback();
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees the repository, mapper or commit error itself, not a wrapped one.
                throw;
            }
            
        }
        public SRSJobAppDocDataList GetSRSJobAppDoc(SRSJobAppDoc sRSJobAppDoc)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppDoc.DivisionCode);
                // Same begin, fetch, map, commit order as the cost lookup, with the division taken
                // from the doc request.
                var data = _mapper.Map<SRSJobAppDocDataList>(_sRSJobApprovalRepository.GetSRSJobAppDoc(sRSJobAppDoc));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {                
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppFleetBranchDataList GetSRSJobAppFleetBranch(SRSJobAppFleetBranch sRSJobAppFleetBranch)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppFleetBranch.DivisionCode);
                // The mapper builds SRSJobAppFleetBranchDataList from whatever the repository
                // returns; Commit follows only if that succeeds.
                var data = _mapper.Map<SRSJobAppFleetBranchDataList>(_sRSJobApprovalRepository.GetSRSJobAppFleetBranch(sRSJobAppFleetBranch));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppFleetDetailDataList GetSRSJobAppFleetDetails(SRSJobAppFleetDetail sRSJobAppFleetDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppFleetDetail.DivisionCode);
                // Fleet details follow the same sequence; a mapping error here also ends in
                // Rollback.
                var data = _mapper.Map<SRSJobAppFleetDetailDataList>(_sRSJobApprovalRepository.GetSRSJobAppFleetDetails(sRSJobAppFleetDetail));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppItemDetailDataList GetSRSJobAppItemDetail(SRSJobAppItemDetails sRSJobAppItemDetails)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppItemDetails.DivisionCode);
                // Item details are fetched and mapped inside the try, so both failures share the
                // rollback path.
                var data = _mapper.Map<SRSJobAppItemDetailDataList>(_sRSJobApprovalRepository.GetSRSJobAppItemDetail(sRSJobAppItemDetails));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppJobDetailDataList GetSRSJobAppJobDetails(SRSJobAppJobDetail sRSJobAppJobDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppJobDetail.DivisionCode);
                // Job details use the same DivisionCode-based BeginCon as the other reads above.
                var data = _mapper.Map<SRSJobAppJobDetailDataList>(_sRSJobApprovalRepository.GetSRSJobAppJobDetails(sRSJobAppJobDetail));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }           
        }
        public SRSJobAppJobHistoryDataList GetSRSJobAppJobHistory(SRSJobAppJobHistory sRSJobAppJobHistory)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppJobHistory.DivisionCode);
                // History rows are mapped before Commit, like every other lookup in this service.
                var data = _mapper.Map<SRSJobAppJobHistoryDataList>(_sRSJobApprovalRepository.GetSRSJobAppJobHistory(sRSJobAppJobHistory));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppUpperLimitDataList GetSRSJobAppUpperLimit(SRSJobAppUpperLimit sRSJobAppUpperLimit)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppUpperLimit.DivisionCode);
                // The upper-limit lookup is mapped and committed in the same order as the other
                // reads.
                var data = _mapper.Map<SRSJobAppUpperLimitDataList>(_sRSJobApprovalRepository.GetSRSJobAppUpperLimit(sRSJobAppUpperLimit));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
            
        }
        /// <summary>
        /// Records an approval or rejection; like the other methods of this service, it rolls back
        /// when an exception is thrown.
        /// </summary>
        public ErrorModelcs SaveSRSJobApproveReject(SRSJobAppRejSave sRSJobAppRejSave) 
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppRejSave.DivisionCode);
                // The repository's save result is mapped to ErrorModelcs before Commit. The caller
                // gets that model only after the commit succeeds; a failed commit rolls back and
                // rethrows instead.
                var Data = _mapper.Map<ErrorModelcs>(_sRSJobApprovalRepository.SaveSRSJobApproveReject(sRSJobAppRejSave));
                _unitOfWork.Commit();
                return Data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SRSJobAppREGNDataList GetSRSJobAppRegions(SRSJobAppRegion sRSJobAppRegion)
        {
            try
            {
                // This request type carries its division as DIVCD rather than DivisionCode; the
                // value reaches BeginCon the same way, unconverted.
                _unitOfWork.BeginCon(sRSJobAppRegion.DIVCD);
                var data = _mapper.Map<SRSJobAppREGNDataList>(_sRSJobApprovalRepository.GetSRSJobAppRegions(sRSJobAppRegion));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SRSJobAppCNTRLDataList GetSRSJobAppControllings(SRSJobAppControlling sRSJobAppControlling)
        {
            try
            {
                // Like the region lookup, the controlling request supplies its division through
                // DIVCD.
                _unitOfWork.BeginCon(sRSJobAppControlling.DIVCD);
                var data = _mapper.Map<SRSJobAppCNTRLDataList>(_sRSJobApprovalRepository.GetSRSJobAppControllings(sRSJobAppControlling));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SRSJobAppItemDescDataList GetSRSJobAppItemDesc(SRSJobAppItemDesc sRSJobAppItemDesc)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppItemDesc.DivisionCode);
                // Back to DivisionCode; the item description result is mapped before Commit.
                var data = _mapper.Map<SRSJobAppItemDescDataList>(_sRSJobApprovalRepository.GetSRSJobAppItemDesc(sRSJobAppItemDesc));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }          
        }
        public SRSJobAppRateDataList GetSRSJobAppRate(SRSJobAppRate sRSJobAppRate)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppRate.DivisionCode);
                // Rate data follows the same begin, fetch, map, commit order, with Rollback and
                // rethrow on any exception.
                var data = _mapper.Map<SRSJobAppRateDataList>(_sRSJobApprovalRepository.GetSRSJobAppRate(sRSJobAppRate));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }          
        }
        public SRSJobAppImgUrlDataList GetSRSJobAppImgUrl(SRSJobAppImgUrl sRSJobAppImgUrl)
        {
            try
            {
                _unitOfWork.BeginCon(sRSJobAppImgUrl.DivisionCode);
                // The image URL lookup uses the same sequence; the mapped list is returned only
                // after Commit.
                var data = _mapper.Map<SRSJobAppImgUrlDataList>(_sRSJobApprovalRepository.GetSRSJobAppImgUrl(sRSJobAppImgUrl));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
    }
}
