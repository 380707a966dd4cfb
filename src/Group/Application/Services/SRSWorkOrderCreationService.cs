/*
 * Backs the SRS work order creation flow: lookup methods each fetch one kind of data for a
 * division, and one method saves the work order. Each call begins the shared unit of work with a
 * division code from its request and makes one repository call. It maps the result with AutoMapper
 * into its response type, commits, and returns the mapped object. The lookups pass DivisionCode
 * directly, while the save converts DIVCD to a string first.
 */
using System;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Common.RequestModel.SRSWorkOrderCreationRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSWorkOrderCreationDataVM;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Every method here, reads included, calls Rollback before rethrowing, so no call leaves an
    /// open transaction behind on failure.
    /// </summary>
    public class SRSWorkOrderCreationService:ISRSWorkOrderCreationService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Obtained once from _unitOfWork at construction, so every method of an instance uses the
        /// same repository object.
        /// </summary>
        private readonly ISRSWorkOrderCreationRepository _sRSWorkOrderCreationRepository;

        public SRSWorkOrderCreationService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Resolved before any BeginCon call has been made on the unit of work.
            _sRSWorkOrderCreationRepository = _unitOfWork.GetRepository<ISRSWorkOrderCreationRepository>();
        }

        public SWOCBatteryData GetSRSWorkOrderBatteryData(SWOCBattaryNos sWOCBattaryNos)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCBattaryNos.DivisionCode);
                // The result here is a single SWOCBatteryData rather than a list type. It is
                // mapped before Commit, so a mapping failure is rolled back like a repository
                // failure.
                var data= _mapper.Map<SWOCBatteryData>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderBatteryData(sWOCBattaryNos));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                // Rollback comes before the bare throw, which keeps the original stack trace for
                // the caller.
                _unitOfWork.Rollback();
                throw;
            }
                
        }

        public SWOCItemDataList GetSRSWorkOrderItemData(SWOCItemDetail sWOCItemDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCItemDetail.DivisionCode);
                // Item data is mapped inside the try, so mapping and repository errors share the
                // same rollback path.
                var data = _mapper.Map<SWOCItemDataList>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderItemData(sWOCItemDetail));
                _unitOfWork.Commit();
                return data;                
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }          
        }
        public SWOCJobDataList GetSRSWorkOrderJobData(SWOCJobDetail sWOCJobDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCJobDetail.DivisionCode);
                // Job data follows the same begin, fetch, map, commit order.
                var data = _mapper.Map<SWOCJobDataList>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderJobData(sWOCJobDetail));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SWOCLorryDataList GetSRSWorkOrderLorryData(SWOCLorryDetail sWOCLorryDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCLorryDetail.DivisionCode);
                // Lorry data is mapped before Commit, like the other lookups.
                var data = _mapper.Map<SWOCLorryDataList>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderLorryData(sWOCLorryDetail));
               
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }                        
        }
        public SWOCTyreDataList GetSRSWorkOrderTyreData(SWOCTyreDetail sWOCTyreDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCTyreDetail.DivisionCode);
                // The tyre lookup passes its request's DivisionCode unchanged to BeginCon.
                var data = _mapper.Map<SWOCTyreDataList>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderTyreData(sWOCTyreDetail));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }           
        }
        public SWOCVendorDataList GetSRSWorkOrderVendorData(SWOCVendorDetail sWOCVendorDetail)
        {
            try
            {
                _unitOfWork.BeginCon(sWOCVendorDetail.DivisionCode);
                // Vendor data is fetched and mapped before the commit, as in the other reads.
                var data = _mapper.Map<SWOCVendorDataList>(_sRSWorkOrderCreationRepository.GetSRSWorkOrderVendorData(sWOCVendorDetail));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        public SWOCSaveDataList SaveSRSWorkOrderCreation(SWOCSave sWOCSave) 
        {
            try
            {
                // DIVCD goes through ToString before reaching BeginCon. It is the one place in
                // this service where the division code is converted rather than passed directly.
                _unitOfWork.BeginCon(sWOCSave.DIVCD.ToString());
                // The save result is mapped to SWOCSaveDataList before Commit, and the caller
                // receives it only after the commit has succeeded.
                var data= _mapper.Map<SWOCSaveDataList>(_sRSWorkOrderCreationRepository.SaveSRSWorkOrderCreation(sWOCSave));
                _unitOfWork.Commit();
                return data;
            }
            catch (Exception)
            {
                // A failed save, mapping or commit all end here and are rethrown after Rollback.
                _unitOfWork.Rollback();
                throw;
            }            
        }
    }
}
