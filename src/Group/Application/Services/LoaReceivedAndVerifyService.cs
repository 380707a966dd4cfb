/*
 * Handles LOA receive-and-verify requests by forwarding each typed request to one repository. The
 * work runs inside a unit of work begun with BeginCon for the request's DivisionCode. AutoMapper
 * turns the result into a typed list, a DataTable or an ErrorModelcs. Every method follows the
 * same order: begin, repository call, map, commit, return. On any exception it rolls back and
 * rethrows, so callers see the original failure. The methods share only the repository and unit of
 * work set in the constructor, so each call stands alone and no call order is needed between them.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoaReceivedAndVerifyLoaNoVM;

namespace EVDARIA.Group.Application.Services
{
    public class LoaReceivedAndVerifyService : ILoaReceivedAndVerifyService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ILoaReceivedAndVerifyRepository _loaReceivedAndVerifyRepository;

        public LoaReceivedAndVerifyService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved once from the unit of work that every method below begins
            // and commits.
            _loaReceivedAndVerifyRepository = _unitOfWork.GetRepository<ILoaReceivedAndVerifyRepository>();
        }

        public LoaReceivedAndVerifyLoaNoList getLoaReceivedAndVerifyLoaNoDtails(LoaReceivedAndVerifyReqLoaNo inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var entities = _mapper.Map<LoaReceivedAndVerifyLoaNoList>(_loaReceivedAndVerifyRepository.getLoaReceivedAndVerifyLoaNoDtails(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs LoaReceivedAndVerifyBtnVerifiedData(LoaReceivedAndVerifyBtnVerified inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The verify action reports through an ErrorModelcs, which the caller must
                // inspect, since only exceptions cause a rollback.
                var entities = _mapper.Map<ErrorModelcs>(_loaReceivedAndVerifyRepository.LoaReceivedAndVerifyBtnVerifiedData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable LoaReceivedAndVerifyExcelData(LoaReceivedAndVerifyExcelData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Excel data comes back as an untyped DataTable, with its columns as the
                // repository result provides them.
                var entities = _mapper.Map<DataTable>(_loaReceivedAndVerifyRepository.LoaReceivedAndVerifyExcelData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable LoaReceivedAndVerifyCourierData(LoaReceivedAndVerifyReqCourier inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var entities = _mapper.Map<DataTable>(_loaReceivedAndVerifyRepository.LoaReceivedAndVerifyCourierData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DataTable LoaReceivedAndVerifySaveData(LoaReceivedAndVerifyReqSave inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Unlike the verify action, the save returns a DataTable rather than an
                // ErrorModelcs, so callers handle it as tabular data, not as a status model.
                var entities = _mapper.Map<DataTable>(_loaReceivedAndVerifyRepository.LoaReceivedAndVerifySaveData(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                // Rollback also covers a failed Commit; the bare throw keeps the original stack
                // trace.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LoaReceivedAndVerifyGetMailList getLoaReceivedAndVerifyMailDtails(LoaReceivedAndVerifyReqMail inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping to the mail list happens before Commit, so a mapping error is rolled
                // back too.
                var entities = _mapper.Map<LoaReceivedAndVerifyGetMailList>(_loaReceivedAndVerifyRepository.getLoaReceivedAndVerifyMailDtails(inputParameter));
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
