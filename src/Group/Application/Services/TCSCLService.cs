/*
 * Wraps each ITCSCLRepository call in the same unit-of-work sequence: BeginCon with the request's
 * division code, then the repository call, then AutoMapper mapping, then Commit. Any exception
 * leads to Rollback and a rethrow. Most methods map one repository result to one view model.
 * GetTCSDTL instead receives a five-part tuple and maps each part separately before returning them
 * together. CkeckData and SaveData take the same request model and both return ErrorModelcs, so
 * one request object can serve for both calls. The unit of work and the repository are shared by
 * every call on an instance.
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
    public class TCSCLService : ITCSCLService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Obtained from _unitOfWork in the constructor rather than injected, so it is tied to the
        /// unit of work that each method begins, commits or rolls back.
        /// </summary>
        private readonly ITCSCLRepository _tCSCLRepository;

        public TCSCLService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _tCSCLRepository = _unitOfWork.GetRepository<ITCSCLRepository>();
        }
        /// <summary>
        /// The request type is GetLoginBrnFlagRequestModel, but the result maps into
        /// TCSCLTcsNoList. The mapper therefore needs a configured map from the repository's return
        /// type to that list.
        /// </summary>
        public TCSCLTcsNoVM.TCSCLTcsNoList GetBranchFlag(GetLoginBrnFlagRequestModel getLoginBrnFlag)
        {
            try
            {
                _unitOfWork.BeginCon(getLoginBrnFlag.DivisionCode);
                TCSCLTcsNoVM.TCSCLTcsNoList vmItemFlag = _mapper.Map<TCSCLTcsNoVM.TCSCLTcsNoList>(_tCSCLRepository.GetBranchFlag(getLoginBrnFlag));
                _unitOfWork.Commit();
                return vmItemFlag;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Each tuple position has its own declared type, so a change in the order of the
        /// repository's tuple fails to compile here instead of silently swapping the lists.
        /// </summary>
        public (TCSCLDTLDataVM.TCSCLDTLDataList, TCSCLDTLClnDataVM.TCSCLDTLClnDataList, TCSCLDTLHandlingVM.TCSCLDTLHandlingList, TCSCLDTLDDLYVM.TCSCLDTLDDLList, TCSCLDTLDCOLVM.TCSCLDCOLLList) GetTCSDTL(TCSDTLRequestModel tCSDTLRequestModel)
        {
            try
            {
                // BeginCon runs before the repository call. The repository must not be called
                // before the begin step.
                _unitOfWork.BeginCon(tCSDTLRequestModel.DivisionCode);
                (TCSCLDTLDataVM.TCSCLDTLDataList, TCSCLDTLClnDataVM.TCSCLDTLClnDataList, TCSCLDTLHandlingVM.TCSCLDTLHandlingList, TCSCLDTLDDLYVM.TCSCLDTLDDLList, TCSCLDTLDCOLVM.TCSCLDCOLLList) data = _tCSCLRepository.GetTCSDTL(tCSDTLRequestModel);
                // The five items are mapped one at a time. If any one mapping throws, none of the
                // lists is returned and the catch rolls back.
                TCSCLDTLDataVM.TCSCLDTLDataList vmItemData = _mapper.Map<TCSCLDTLDataVM.TCSCLDTLDataList>(data.Item1);
                TCSCLDTLClnDataVM.TCSCLDTLClnDataList vmItemclne = _mapper.Map<TCSCLDTLClnDataVM.TCSCLDTLClnDataList>(data.Item2);
                TCSCLDTLHandlingVM.TCSCLDTLHandlingList vmItemHandle = _mapper.Map<TCSCLDTLHandlingVM.TCSCLDTLHandlingList>(data.Item3);
                TCSCLDTLDDLYVM.TCSCLDTLDDLList vmItemDDL = _mapper.Map<TCSCLDTLDDLYVM.TCSCLDTLDDLList>(data.Item4);
                TCSCLDTLDCOLVM.TCSCLDCOLLList vmItemDCOL = _mapper.Map<TCSCLDTLDCOLVM.TCSCLDCOLLList>(data.Item5);
                // Commit waits until all five mappings have succeeded.
                _unitOfWork.Commit();
                // The returned tuple elements are unnamed, so callers read them as Item1 to Item5
                // in this order: data, cln data, handling, DDL, DCOL.
                return (vmItemData, vmItemclne, vmItemHandle, vmItemDDL, vmItemDCOL);
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public TCSCLRateVM.TCSCLRateList GetTCSRate(TCSCLRateRequestModel tCSCLRateRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(tCSCLRateRequestModel.DivisionCode);
                TCSCLRateVM.TCSCLRateList vmItemRate = _mapper.Map<TCSCLRateVM.TCSCLRateList>(_tCSCLRepository.GetTCSRate(tCSCLRateRequestModel));
                _unitOfWork.Commit();
                return vmItemRate;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LHPTdsrateVM.LHPTdsrateList GetTdsrate(TCSCLTdsRateRequestModel tCSCLTdsRateRequestModel)
        {
            try
            {
                // This request model carries the division as DIVCD rather than DivisionCode, so
                // renaming either property means updating this line.
                _unitOfWork.BeginCon(tCSCLTdsRateRequestModel.DIVCD);
                LHPTdsrateVM.LHPTdsrateList vmItemTds = _mapper.Map<LHPTdsrateVM.LHPTdsrateList>(_tCSCLRepository.GetTdsrate(tCSCLTdsRateRequestModel));
                _unitOfWork.Commit();
                return vmItemTds;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public TCSCLPenaltyVM.TCSCLPenaltyList GetPenalty(TDSCLPenltyRequestModel tDSCLPenltyRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(tDSCLPenltyRequestModel.DivisionCode);
                TCSCLPenaltyVM.TCSCLPenaltyList vmItemPenalty = _mapper.Map<TCSCLPenaltyVM.TCSCLPenaltyList>(_tCSCLRepository.GetPenalty(tDSCLPenltyRequestModel));
                _unitOfWork.Commit();
                return vmItemPenalty;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// The repository's check result is handed back as ErrorModelcs without being read.
        /// SaveData does not call this method, so nothing here forces the check to run before the
        /// save.
        /// </summary>
        public ErrorModelcs CkeckData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(tCSCLCheckSaveRequestModel.DivisionCode);
                ErrorModelcs errorModelcs = _mapper.Map<ErrorModelcs>(_tCSCLRepository.CkeckData(tCSCLCheckSaveRequestModel));
                _unitOfWork.Commit();
                return errorModelcs;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Commit runs only after the repository save and the mapping of its result have both
        /// returned. An exception from either one reaches Rollback instead.
        /// </summary>
        public ErrorModelcs SaveData(TCSCLCheckSaveRequestModel tCSCLCheckSaveRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(tCSCLCheckSaveRequestModel.DivisionCode);
                ErrorModelcs errorModelcs = _mapper.Map<ErrorModelcs>(_tCSCLRepository.SaveData(tCSCLCheckSaveRequestModel));
                _unitOfWork.Commit();
                return errorModelcs;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// No empty or null check is made on the result, so the caller receives whatever the
        /// repository and the mapper produce.
        /// </summary>
        public TCSCLCnsDtlVM.TCSCLCnsDtlList GetCnsData(TCSCLCnsDataRequestModel tCSCLCnsDataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(tCSCLCnsDataRequestModel.DivisionCode);
                TCSCLCnsDtlVM.TCSCLCnsDtlList tCSCLCnsDtlVM = _mapper.Map<TCSCLCnsDtlVM.TCSCLCnsDtlList>(_tCSCLRepository.GetCnsData(tCSCLCnsDataRequestModel));
                _unitOfWork.Commit();
                return tCSCLCnsDtlVM;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
