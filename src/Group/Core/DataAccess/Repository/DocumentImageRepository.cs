/*
 * Backs the document image screen: image data, PanService, DivCode, CBSno and CBSDtl lookups,
 * document and document-type lists, and the verify and DocP actions. Each method passes its
 * DocumentImageRequestVM request to the inherited Execute. It returns either a typed
 * DocumentImageResponeVM list or ErrorModelcs, with no logic in between.
 */
using EVDARIA.Group.Common.RequestModel.DocumentImageRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DocumentImageResponeVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class DocumentImageRepository : GenericRepository, IDocumentImageRepository
    {
        public DocumentImageRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Verify returns ErrorModelcs rather than data, so its outcome is read from that model.
        /// </summary>
        public ErrorModelcs DocumentImageVerify(DocumentImageRequestImgVerifyunverity inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public DocumentImageResponeImgDataList getDocumentImageResponeImgData(DocumentImageRequestImgDataReq inputParameter)
        {
            return Execute<DocumentImageResponeImgDataList>(inputParameter);
        }

        public DocumentImageResponePanServiceList getDocumentImagePanServiceData(DocumentImageRequestPanSerReq inputParameter)
        {
            return Execute<DocumentImageResponePanServiceList>(inputParameter);
        }

        public DocumentImageResponeDivCodeList getDocumentImageDivCodeData(DocumentImageRequestDivCodeReq inputParameter)
        {
            return Execute<DocumentImageResponeDivCodeList>(inputParameter);
        }

        public DocumentImageResponeCBSnoList getDocumentImageCBSNoData(DocumentImageRequestCBSnoReq inputParameter)
        {
            return Execute<DocumentImageResponeCBSnoList>(inputParameter);
        }

        public DocumentImageResponeCBSDtlList getDocumentImageCBSDtlData(DocumentImageRequestCBSDtlReq inputParameter)
        {
            return Execute<DocumentImageResponeCBSDtlList>(inputParameter);
        }

        /// <summary>
        /// DocumentImageDoc, DocumentImageDocType and DocumentImageDocP all take the same
        /// DocumentImageRequestDoc, so one filled request can drive all three. They differ only in
        /// the result type asked of Execute; the last one returns ErrorModelcs.
        /// </summary>
        public DocumentImageResponeDocList DocumentImageDoc(DocumentImageRequestDoc inputParameter)
        {
            return Execute<DocumentImageResponeDocList>(inputParameter);
        }

        public DocumentImageResponeDocTypeList DocumentImageDocType(DocumentImageRequestDoc inputParameter)
        {
            return Execute<DocumentImageResponeDocTypeList>(inputParameter);
        }

        public ErrorModelcs DocumentImageDocP(DocumentImageRequestDoc inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
