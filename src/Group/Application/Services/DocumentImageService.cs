using AutoMapper;
using System;
using Microsoft.Extensions.Configuration;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DocumentImageResponeVM;
using EVDARIA.Group.Common.RequestModel.DocumentImageRequestVM;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Service over the document image repository. Each call opens the division's connection, maps
    /// the result and commits, and rolls back on failure.
    /// </summary>
    public class DocumentImageService : IDocumentImageService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;

        private readonly IDocumentImageRepository _documentImageRepository;

        public DocumentImageService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository comes from the unit of work, so its calls use the connection opened
            // in each method.
            _documentImageRepository = _unitOfWork.GetRepository<IDocumentImageRepository>();

        }
        /// <summary>
        /// Calling repo to DocumentImageVerify
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestImgVerifyunverity model</param>
        /// <returns>return ErrorModelcs</returns>
        public ErrorModelcs DocumentImageVerify(DocumentImageRequestImgVerifyunverity inputParameter)
        {
            try
            {
                // Open the division's connection before calling the repository, which relies on
                // it.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The verify result maps to ErrorModelcs, so a status the repository reports comes
                // back as a value, not as an exception.
                var result = _mapper.Map<ErrorModelcs>(_documentImageRepository.DocumentImageVerify(inputParameter));
                // Commit persists the verify result only after both the repository call and the
                // mapping succeed.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {

                // This catch rolls back before rethrowing, so on failure the unit of work is left
                // closed.
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Calling repo to getDocumentImageResponeImgData
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestImgDataReq model</param>
        /// <returns>return List of DocumentImageResponeImgDataList </returns>
        public DocumentImageResponeImgDataList getDocumentImageResponeImgData(DocumentImageRequestImgDataReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeImgDataList>(_documentImageRepository.getDocumentImageResponeImgData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback before rethrow releases the division's connection when the read or the
                // mapping fails.
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Calling repo to getDocumentImagePanServiceData
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestPanSerReq model</param>
        /// <returns>return List of DocumentImageResponePanServiceList </returns>
        public DocumentImageResponePanServiceList getDocumentImagePanServiceData(DocumentImageRequestPanSerReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponePanServiceList>(_documentImageRepository.getDocumentImagePanServiceData(inputParameter));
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
        /// Calling repo to getDocumentImageDivCodeData
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestDivCodeReq model</param>
        /// <returns>return List of DocumentImageResponeDivCodeList </returns>
        public DocumentImageResponeDivCodeList getDocumentImageDivCodeData(DocumentImageRequestDivCodeReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeDivCodeList>(_documentImageRepository.getDocumentImageDivCodeData(inputParameter));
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
        /// Calling repo to getDocumentImageCBSNoData
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestCBSnoReq model</param>
        /// <returns>return List of DocumentImageResponeCBSnoList </returns>
        public DocumentImageResponeCBSnoList getDocumentImageCBSNoData(DocumentImageRequestCBSnoReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeCBSnoList>(_documentImageRepository.getDocumentImageCBSNoData(inputParameter));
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
        /// Calling repo to getDocumentImageCBSDtlData
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestCBSDtlReq model</param>
        /// <returns>return List of DocumentImageResponeCBSDtlList </returns>
        public DocumentImageResponeCBSDtlList getDocumentImageCBSDtlData(DocumentImageRequestCBSDtlReq inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeCBSDtlList>(_documentImageRepository.getDocumentImageCBSDtlData(inputParameter));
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
        /// Calling repo to DocumentImageDoc
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestDoc model</param>
        /// <returns>return List of DocumentImageResponeDocList </returns>
        public DocumentImageResponeDocList DocumentImageDoc(DocumentImageRequestDoc inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeDocList>(_documentImageRepository.DocumentImageDoc(inputParameter));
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
        /// Calling repo to DocumentImageDocType
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestDoc model</param>
        /// <returns>return List of DocumentImageResponeDocTypeList </returns>
        public DocumentImageResponeDocTypeList DocumentImageDocType(DocumentImageRequestDoc inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DocumentImageResponeDocTypeList>(_documentImageRepository.DocumentImageDocType(inputParameter));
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
        /// Calling repo to DocumentImageDocP
        /// </summary>
        /// <param name="inputParameter">DocumentImageRequestDoc model</param>
        /// <returns>return ErrorModelcs</returns>
        public ErrorModelcs DocumentImageDocP(DocumentImageRequestDoc inputParameter)
        {
            try
            {
                // DocumentImageDocP returns ErrorModelcs, like DocumentImageVerify, and its result
                // is committed here.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<ErrorModelcs>(_documentImageRepository.DocumentImageDocP(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // As in DocumentImageVerify, this catch rolls back before rethrowing.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
