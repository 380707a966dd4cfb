/*
 * Backs the load tally report with six methods covering load data, customer code changes, the
 * manifest list, two Mis views and Excel data. Each one opens the unit of work for the request's
 * DivisionCode, calls the repository method of the same name, maps the result into its own
 * response list type, commits, and returns the mapped list. A failure at any of those steps rolls
 * back and rethrows, so callers see the original exception and Commit is never reached.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportLoadDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportCustCodeChangeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMenifestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis1VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis2VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportExcelDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    /// <summary>
    /// Holds no per-request state; the only fields are the unit of work, the mapper and the
    /// repository set in the constructor.
    /// </summary>
    public class LoadTallyReportService : ILoadTallyReportService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ILoadTallyReportRepository _loadTallyReportRepository;
        public LoadTallyReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // Resolved once, so all six methods reuse this repository instance rather than asking
            // the unit of work again on each call.
            this._loadTallyReportRepository = _unitOfWork.GetRepository<ILoadTallyReportRepository>();
        }

        public LoadTallyReportLoadDataList LoadTallyReportLoadDataList(LoadTallyReportLoadDataRequestVM inputParameter)
        {
            try
            {
                // BeginCon sits inside the try, so if opening the connection for this DivisionCode
                // throws, Rollback is still called before the exception propagates.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportLoadDataList result = _mapper.Map<LoadTallyReportLoadDataList>(_loadTallyReportRepository.LoadTallyReportLoadDataList(inputParameter));
                // Commit runs only after the repository call and the mapping both succeed; if
                // Commit itself throws, the catch also rolls back.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and stack trace, so callers can tell
                // repository errors from mapping errors.
                throw;
            }
        }

        public LoadTallyReportCustCodeChangeList LoadTallyReportCustCodeChangeList(LoadTallyReportCustCodeChangeRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportCustCodeChangeList result = _mapper.Map<LoadTallyReportCustCodeChangeList>(_loadTallyReportRepository.LoadTallyReportCustCodeChangeList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LoadTallyReportMenifestList LoadTallyReportMenifestList(LoadTallyReportMenifestRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportMenifestList result = _mapper.Map<LoadTallyReportMenifestList>(_loadTallyReportRepository.LoadTallyReportMenifestList(inputParameter));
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
        /// Mis1 and Mis2 use separate request and response types, so their inputs and mapped rows
        /// can differ even though the flow is identical.
        /// </summary>
        public LoadTallyReportMis1List LoadTallyReportMis1List(LoadTallyReportMis1RequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportMis1List result = _mapper.Map<LoadTallyReportMis1List>(_loadTallyReportRepository.LoadTallyReportMis1List(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LoadTallyReportMis2List LoadTallyReportMis2List(LoadTallyReportMis2RequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportMis2List result = _mapper.Map<LoadTallyReportMis2List>(_loadTallyReportRepository.LoadTallyReportMis2List(inputParameter));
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
        /// Follows the same open, query, map, commit sequence; the result is a mapped
        /// LoadTallyReportExcelDataList rather than a DataTable.
        /// </summary>
        public LoadTallyReportExcelDataList LoadTallyReportExcelDataList(LoadTallyReportExcelDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                LoadTallyReportExcelDataList result = _mapper.Map<LoadTallyReportExcelDataList>(_loadTallyReportRepository.LoadTallyReportExcelDataList(inputParameter));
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
