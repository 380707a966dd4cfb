/*
 * Runs POD approval for billing by passing each typed request to one repository. The work runs
 * inside a unit of work begun with BeginCon for the request's DivisionCode, and AutoMapper maps
 * the repository result. Reads come back as typed lists, while the approve and reject actions
 * return an ErrorModelcs carrying their outcome. Each method begins, calls the repository, maps,
 * commits and returns. Any exception, including one from mapping or Commit, triggers Rollback and
 * is rethrown with its original stack trace.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingGetPODVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingPodRowBoundVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingSendMailVM;

namespace EVDARIA.Group.Application.Services
{
    public class PodApprovalBillingService : IPodApprovalBillingService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IPodApprovalBillingRepository _podApprovalBillingRepository;

        public PodApprovalBillingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once, so every method works through the same instance and
            // the unit of work it begins.
            _podApprovalBillingRepository = _unitOfWork.GetRepository<IPodApprovalBillingRepository>();
        }

        public PodApprovalBillingGetPODList PodApprovalBillingGetPODList(PodApprovalBillingGetPODRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var entities = _mapper.Map<PodApprovalBillingGetPODList>(_podApprovalBillingRepository.PodApprovalBillingGetPODList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public PodApprovalBillingPodRowBoundList PodApprovalBillingPodRowBoundList(PodApprovalBillingPodRowBoundRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var entities = _mapper.Map<PodApprovalBillingPodRowBoundList>(_podApprovalBillingRepository.PodApprovalBillingPodRowBoundList(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs PodApprovalBillingPodApprove(PodApprovalBillingPodApproveRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The status model is mapped before Commit, so a failure there reaches Rollback
                // before anything is committed by this method.
                var entities = _mapper.Map<ErrorModelcs>(_podApprovalBillingRepository.PodApprovalBillingPodApprove(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs PodApprovalBillingReject(PodApprovalBillingRejectRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Reject mirrors approve with its own request type. Its result is an ErrorModelcs
                // unless something throws.
                var entities = _mapper.Map<ErrorModelcs>(_podApprovalBillingRepository.PodApprovalBillingReject(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public PodApprovalBillingSendMailList PodApprovalBillingSendMail(PodApprovalBillingSendMailRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Despite the name, this method returns a mapped PodApprovalBillingSendMailList
                // from the repository and sends nothing itself.
                var entities = _mapper.Map<PodApprovalBillingSendMailList>(_podApprovalBillingRepository.PodApprovalBillingSendMail(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // The bare throw rethrows after rollback without resetting the stack trace.
                throw;
            }
        }
    }
}
