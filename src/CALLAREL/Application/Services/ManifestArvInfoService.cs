/*
 * Reads and saves manifest arrival info. GetManifestArvInfoData returns a mapped list for display,
 * and SaveManifestArvInfoData writes through the repository and returns an ErrorModelcs. Both open
 * the unit of work for the request's DivisionCode, commit on success, and roll back and rethrow on
 * any exception.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ManifestArvInfoDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class ManifestArvInfoService : IManifestArvInfoService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IManifestArvInfoRespository _manifestArvInfoRepository;
        public ManifestArvInfoService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._manifestArvInfoRepository = _unitOfWork.GetRepository<IManifestArvInfoRespository>();
        }

        public ManifestArvInfoShowDataList GetManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoShow manifestArvInfoShow)
        {
            try 
            {
                // A null manifestArvInfoShow throws when DivisionCode is read inside the try,
                // which triggers Rollback before rethrowing.
                _unitOfWork.BeginCon(manifestArvInfoShow.DivisionCode);
                ManifestArvInfoShowDataList result = _mapper.Map<ManifestArvInfoShowDataList>(_manifestArvInfoRepository.GetManifestArvInfoData(manifestArvInfoShow));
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
        /// The save result is mapped into an ErrorModelcs and Commit runs after mapping, so the
        /// caller gets that object only when the write and the commit both succeeded; thrown errors
        /// are not converted into it.
        /// </summary>
        public ErrorModelcs SaveManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoSave manifestArvInfoSave)
        {
            try
            {
                _unitOfWork.BeginCon(manifestArvInfoSave.DivisionCode);
                ErrorModelcs result = _mapper.Map<ErrorModelcs>(_manifestArvInfoRepository.SaveManifestArvInfoData(manifestArvInfoSave));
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
