/*
 * Exposes KPI report operations: loading data, listing branch codes, running a process step,
 * viewing data and listing customers. Each is wrapped in the same unit-of-work pattern keyed by
 * the request's DivisionCode. Every method opens the connection, calls the repository method of
 * the same name, maps that result with AutoMapper into its response type, commits, and returns; on
 * any exception it rolls back and rethrows. The repository is obtained once from the unit of work
 * in the constructor and shared by every call on the instance.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportLoadDataListVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportDrpCustVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportViewDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class KpiReportService : IKpiReportService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IKpiReportRepository _kpiReportRepository;
        /// <summary>
        /// GetRepository is called after both fields are stored, so the repository comes from the
        /// same unit of work that the methods later open and commit.
        /// </summary>
        public KpiReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._kpiReportRepository = _unitOfWork.GetRepository<IKpiReportRepository>();
        }

        public KpiReportLoadDataList KpiReportLoadDataList(KpiReportLoadDataListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping happens before Commit, so a mapping failure also ends in Rollback rather
                // than a committed call.
                KpiReportLoadDataList result = _mapper.Map<KpiReportLoadDataList>(_kpiReportRepository.KpiReportLoadDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public KpiReportBranchCodeList KpiReportBranchCodeList(KpiReportBranchCodeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                KpiReportBranchCodeList result = _mapper.Map<KpiReportBranchCodeList>(_kpiReportRepository.KpiReportBranchCodeList(inputParameter));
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
        /// Unlike the list methods, this returns an ErrorModelcs mapped from the repository result,
        /// so the caller reads the process outcome from that object; exceptions still propagate
        /// rather than being turned into an ErrorModelcs.
        /// </summary>
        public ErrorModelcs KpiReportProcess(KpiReportProcessRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_kpiReportRepository.KpiReportProcess(inputParameter));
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
         /// Takes the same KpiReportBranchCodeRequestVM as KpiReportBranchCodeList, so one request
         /// object can drive both the branch list and the view data.
         /// </summary>
         public KpiReportViewDataList KpiReportViewDataList(KpiReportBranchCodeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                KpiReportViewDataList result = _mapper.Map<KpiReportViewDataList>(_kpiReportRepository.KpiReportViewDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

         public KpiReportDrpCustList KpiReportDrpCustList(KpiReportDrpCustRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                KpiReportDrpCustList result = _mapper.Map<KpiReportDrpCustList>(_kpiReportRepository.KpiReportDrpCustList(inputParameter));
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
