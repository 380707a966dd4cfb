/*
 * Provides five pickup-sheet printing data calls: branch list, customer details, pick details,
 * pickup print data and MRN print data. Every method opens the unit of work with the request's
 * DivisionCode, calls the matching repository method, and maps the result with AutoMapper to its
 * own response type. It then commits and returns. Any exception, whether from the repository, the
 * mapping or Commit, triggers Rollback and is rethrown with its stack trace kept.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingCustomerDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPickDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintPickupVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintMrnVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class PickUpSheetPrintingService : IPickUpSheetPrintingService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This is resolved from the unit of work in the constructor, which ties every repository
        /// call to the scope that the service methods open and end.
        /// </summary>
        private readonly IPickUpSheetPrintingRepository _pickUpSheetPrintingRepository;
        public PickUpSheetPrintingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _pickUpSheetPrintingRepository = _unitOfWork.GetRepository<IPickUpSheetPrintingRepository>();
        }
        public PickUpSheetPrintingGetBranchList PickUpSheetPrintingGetBranchList(PickUpSheetPrintingGetBranchRequestVM inputParameter)
        {
            try
            {
                // If inputParameter is null, reading DivisionCode throws inside the try. Rollback
                // then runs without a matching BeginCon.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<PickUpSheetPrintingGetBranchList>(_pickUpSheetPrintingRepository.PickUpSheetPrintingGetBranchList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public PickUpSheetPrintingCustomerDetailsList PickUpSheetPrintingCustomerDetailsList(PickUpSheetPrintingCustomerDetailsRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Each method maps to a distinct list type, so a change to one response model's
                // mapping affects only that method.
                var result = _mapper.Map<PickUpSheetPrintingCustomerDetailsList>(_pickUpSheetPrintingRepository.PickUpSheetPrintingCustomerDetailsList(inputParameter));
                _unitOfWork.Commit();
                return result;

            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public PickUpSheetPrintingPickDetailsList PickUpSheetPrintingPickDetailsList(PickUpSheetPrintingPickDetailsRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<PickUpSheetPrintingPickDetailsList>(_pickUpSheetPrintingRepository.PickUpSheetPrintingPickDetailsList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public PickUpSheetPrintingPrintPickupList PickUpSheetPrintingPrintPickupList(PickUpSheetPrintingPrintPickupRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The mapped pickup print data is returned only after Commit succeeds. If Commit
                // throws, the caller gets that exception instead of a result.
                var result = _mapper.Map<PickUpSheetPrintingPrintPickupList>(_pickUpSheetPrintingRepository.PickUpSheetPrintingPrintPickupList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public PickUpSheetPrintingPrintMrnList PickUpSheetPrintingPrintMrnList(PickUpSheetPrintingPrintMrnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The MRN print data follows the same order: repository call, mapping, then
                // Commit.
                var result = _mapper.Map<PickUpSheetPrintingPrintMrnList>(_pickUpSheetPrintingRepository.PickUpSheetPrintingPrintMrnList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // If Rollback throws here, its exception replaces the one that caused the
                // rollback.
                _unitOfWork.Rollback();
                throw;
            }
        }

    }
}
