/*
 * Wraps six milk-run item master repository operations so that each runs inside one unit-of-work
 * scope and returns an AutoMapper-mapped result. Every public method calls BeginCon with the
 * request's DivisionCode, then the repository method, then the mapping, then Commit. Any exception
 * in that sequence, including one from mapping or Commit, triggers Rollback and is rethrown with
 * its original stack trace. The unit of work injected in the constructor is the state that all six
 * methods share.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterBranchDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterSupplierDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterWagesDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class MilkRunItemMasterService : IMilkRunItemMasterService
    {
        /// <summary>
        /// Every method opens this with BeginCon and closes it with Commit or Rollback, so the
        /// repository work done in between belongs to that one begin/commit pair.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This is resolved from the unit of work in the constructor rather than injected on its
        /// own, so it is tied to the same unit of work that the methods begin, commit and roll
        /// back.
        /// </summary>
        private readonly IMilkRunItemMasterRepository _milkRunItemMasterRepository;
        public MilkRunItemMasterService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _milkRunItemMasterRepository =   _unitOfWork.GetRepository<IMilkRunItemMasterRepository>();
        }

        public MilkRunItemMasterBranchDataList MilkRunItemMasterBranchDataList(MilkRunItemMasterBranchDataRequestVM inputParameter)
        {
            try
            {
                // A null inputParameter fails here with a NullReferenceException inside the try.
                // Rollback therefore runs even though BeginCon was never reached.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<MilkRunItemMasterBranchDataList>(_milkRunItemMasterRepository.MilkRunItemMasterBranchDataList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public MilkRunItemMasterSupplierDataList MilkRunItemMasterSupplierDataList(MilkRunItemMasterSupplierDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<MilkRunItemMasterSupplierDataList>(_milkRunItemMasterRepository.MilkRunItemMasterSupplierDataList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataList(MilkRunItemMasterWagesDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The wages result is mapped into MilkRunItemMasterWagesDataList, which is the
                // same type that MilkRunItemMasterWagesDataItemList returns, so both methods
                // produce one result shape.
                var result = _mapper.Map<MilkRunItemMasterWagesDataList>(_milkRunItemMasterRepository.MilkRunItemMasterWagesDataList(inputParameter));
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
        /// This differs from MilkRunItemMasterWagesDataList only in its request type and repository
        /// method. A change to the mapping into MilkRunItemMasterWagesDataList affects both
        /// methods.
        /// </summary>
        public MilkRunItemMasterWagesDataList MilkRunItemMasterWagesDataItemList(MilkRunItemMasterWagesDataItemRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<MilkRunItemMasterWagesDataList>(_milkRunItemMasterRepository.MilkRunItemMasterWagesDataItemList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public ErrorModelcs MilkRunItemMasterSaveData(MilkRunItemMasterSaveDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<ErrorModelcs>(_milkRunItemMasterRepository.MilkRunItemMasterSaveData(inputParameter));
                // Commit runs whenever the repository returns without throwing. A failure reported
                // inside the returned ErrorModelcs is therefore still committed, and only a thrown
                // exception reaches Rollback.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // If Rollback itself throws, that exception propagates instead of the original
                // one.
                _unitOfWork.Rollback();
                throw;
            }
        }
        public MilkRunItemMasterGetCustomerDataList MilkRunItemMasterGetCustomer(MilkRunItemMasterGetCustomerRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<MilkRunItemMasterGetCustomerDataList>(_milkRunItemMasterRepository.MilkRunItemMasterGetCustomer(inputParameter));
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
