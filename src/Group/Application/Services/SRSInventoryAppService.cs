/*
 * Serves the inventory approval screens: each public method opens a unit-of-work connection for
 * the request's Division_Code, calls the matching ISRSInventoryAppRepository method, maps its
 * result with AutoMapper into a response type, and commits. The grid, reference-number, branch and
 * RefId lookups return list view models. The reject, approve and submit calls return an
 * ErrorModelcs. The repository comes from the same unit of work that every method begins, commits
 * and rolls back. Any exception triggers Rollback and is then rethrown unchanged.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.SRSInventoryAppRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{ 
    public class SRSInventoryAppService :ISRSInventoryAppService
    {
        /// <summary>
        /// Each method begins, commits or rolls back on this object, and the repository below is
        /// drawn from it too.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved once in the constructor through GetRepository rather than injected, so it
        /// belongs to this particular unit of work instance.
        /// </summary>
        private readonly ISRSInventoryAppRepository _iSRSInventoryAppRepository;
        public SRSInventoryAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _iSRSInventoryAppRepository = _unitOfWork.GetRepository<ISRSInventoryAppRepository>();
        }

        /// <summary>
        /// Inventory approval GridBind - Method called
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppGridBindDataList GetSRSInvAppGridData(SRSInvAppGridBind sRSInvAppGridBind)
        {
            try
            {
                // The connection for this division is opened before the repository call. If
                // BeginCon itself throws, the catch still calls Rollback.
                _unitOfWork.BeginCon(sRSInvAppGridBind.Division_Code);
                // The repository call runs inside Map, so a failure in either the query or the
                // mapping lands in the catch and nothing is committed.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppGridBindDataList>(_iSRSInventoryAppRepository.GetSRSInvAppGridData(sRSInvAppGridBind));
                // Commit runs for this read as well, ending the unit of work that BeginCon started
                // before the result is returned.
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw rethrows the original exception with its stack trace after the
                // rollback.
                throw;
            }
        }
        /// <summary>
        /// Inventory approval Reference No dropdown filter - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppRefNoDataList GetSRSInvAppRefNoList(SRSInvAppRefNo sRSInvAppRefNo)
        {
            try
            {
                _unitOfWork.BeginCon(sRSInvAppRefNo.Division_Code);
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvAppRefNoDataList>(_iSRSInventoryAppRepository.GetSRSInvAppRefNoList(sRSInvAppRefNo));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory approval reject - Method
        /// </summary>
        public ErrorModelcs SaveSRSInvAppRejact(SRSInvAppRejact sRSInvAppRejact)
        {
            try
            {
                _unitOfWork.BeginCon(sRSInvAppRejact.Division_Code);
                // The repository result is mapped to ErrorModelcs and returned to the caller. It
                // is committed only if both the save and the mapping succeed.
                var results = _mapper.Map<ErrorModelcs>(_iSRSInventoryAppRepository.SaveSRSInvAppRejact(sRSInvAppRejact));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory approval approve - Method
        /// </summary>
        public ErrorModelcs SaveSRSInvApprove(SRSInvApprv sRSInvApprv)
        {
            try
            {
                _unitOfWork.BeginCon(sRSInvApprv.Division_Code);
                // Follows the same begin, save, map and commit order as the reject path; only the
                // request type and repository method differ.
                var results = _mapper.Map<ErrorModelcs>(_iSRSInventoryAppRepository.SaveSRSInvApprove(sRSInvApprv));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory approval submit - Method
        /// </summary>
        public ErrorModelcs SaveSRSInvAppSubmit(SRSInvSubmit sRSInvSubmit)
        {
            try
            {
                _unitOfWork.BeginCon(sRSInvSubmit.Division_Code);
                // Submit uses the identical sequence, and a thrown exception reaches Rollback
                // before it propagates.
                var results = _mapper.Map<ErrorModelcs>(_iSRSInventoryAppRepository.SaveSRSInvAppSubmit(sRSInvSubmit));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory Approval Branches Details fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvBranchesDataList GetSRSInvBranches(SRSInvBranches sRSInvBranches)
        {
            try
            {
                // The division code decides which connection this branch lookup runs on.
                _unitOfWork.BeginCon(sRSInvBranches.Division_Code);
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvBranchesDataList>(_iSRSInventoryAppRepository.GetSRSInvBranches(sRSInvBranches));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory Approval RefId fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvRefIdDataList GetSRSInvRefId(SRSInvRefId sRSInvRefId)
        {
            try
            {
                _unitOfWork.BeginCon(sRSInvRefId.Division_Code);
                // The repository's result is converted by AutoMapper into SRSInvRefIdDataList. A
                // mapping failure for that pair surfaces as an exception here and triggers
                // Rollback.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SRSInventoryAppDataVM.SRSInvRefIdDataList>(_iSRSInventoryAppRepository.GetSRSInvRefId(sRSInvRefId));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
