/*
 * Provides the SRS item master operations: initial page data, group-code driven lookups, data for
 * update show and export views, and saving an item. Each method starts the unit of work with the
 * parameterless Begin, not with a division code as the job approval and work order services do. It
 * then makes one repository call, maps the result with AutoMapper, commits, and returns the mapped
 * object. Any exception triggers Rollback and is rethrown unchanged.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Common.RequestModel.SrsItemMasterRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SrsItemMasterVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class SrsItemMasterService: ISrsItemMasterService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved from _unitOfWork once in the constructor and reused by every method.
        /// </summary>
        private readonly ISrsItemMasterRepository _srsItemMasterRepository;

        public SrsItemMasterService(IUnitOfWork unitOfWork, IMapper mapper) 
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _srsItemMasterRepository = _unitOfWork.GetRepository<ISrsItemMasterRepository>();
        }
        public SrsItemMasterPageLoad SrsItemMasterPageLoad() 
        {
            try
            {
                // Begin takes no arguments, so no division code from the caller decides what is
                // begun. This page load also takes no input at all.
                _unitOfWork.Begin();
                // Mapped before Commit, so a mapping error is rolled back just as a repository
                // error is.
                SrsItemMasterPageLoad result = _mapper.Map<SrsItemMasterPageLoad>(_srsItemMasterRepository.SrsItemMasterPageLoad());
                _unitOfWork.Commit();

                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
            
        }

        public SrsItemMasterOnItemGrpCode SrsItemMasterOnChangeItemGrpCode(SrsItemMasterRequestOnItemGrpCode inputparameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The group code request goes straight to the repository; only its mapped result
                // is returned after Commit.
                SrsItemMasterOnItemGrpCode result = _mapper.Map<SrsItemMasterOnItemGrpCode>(_srsItemMasterRepository.SrsItemMasterOnChangeItemGrpCode(inputparameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
       
        public ErrorModelcs SrsItemMasterOnSave(SrsItemMasterRequestOnSave inputparameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The save result is mapped to ErrorModelcs and returned only after Commit
                // succeeds; a failing save or commit rolls back and rethrows.
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_srsItemMasterRepository.SrsItemMasterOnSave(inputparameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SrsItemMasterUpdShowData SrsItemMasterOnChangeUpdShowData(SrsItemMasterUpdateShowDataMethod inputparameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The update show data follows the same Begin, fetch, map, Commit order.
                SrsItemMasterUpdShowData result = _mapper.Map<SrsItemMasterUpdShowData>(_srsItemMasterRepository.SrsItemMasterOnChangeUpdShowData(inputparameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SrsItemMasterUpdExportData SrsItemMasterOnChangeUpdExportData(SrsItemMasterUpdateExportDataMethod inputparameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The export data is mapped inside the try, so its failures share the rollback
                // path.
                SrsItemMasterUpdExportData result = _mapper.Map<SrsItemMasterUpdExportData>(_srsItemMasterRepository.SrsItemMasterOnChangeUpdExportData(inputparameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SrsItemMasterGroupCodeShow SrsItemMasterGroupCodeShow(SrsItemMasterGroupCodeShowMethod inputparameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The last lookup uses the same sequence, with Rollback and a bare rethrow on any
                // exception.
                SrsItemMasterGroupCodeShow result = _mapper.Map<SrsItemMasterGroupCodeShow>(_srsItemMasterRepository.SrsItemMasterGroupCodeShow(inputparameter));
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
