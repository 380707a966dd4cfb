/*
 * Backs the diesel rate upload screen with ten pass-through methods, each giving its request
 * object to the inherited Execute. Seven ask for a list type: branch, account, upload, bind, radio
 * type, grid and supplier code data. Three ask for ErrorModelcs: proceed, add and update. The
 * class holds no state, so the methods can be called in any order and share only what the base
 * class keeps from the unit of work.
 */
using EVDARIA.Group.Common.RequestModel.UplaodDieselRatePPRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.UplaodDieselRatePPVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class UplaodDieselRatePPRepository : GenericRepository, IUplaodDieselRatePPRepository
    {
        /// <summary>
        /// No setup beyond the base constructor, so nothing here depends on which method is called
        /// first.
        /// </summary>
        public UplaodDieselRatePPRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public UplaodDieselRatePPBrnDataList UplaodDieselRatePPBrnDtl(UplaodDieselRatePPBrnDatareq inputParameter)
        {
            return Execute<UplaodDieselRatePPBrnDataList>(inputParameter);
        }

        public UplaodDieselRatePPacntrDataList UplaodDieselRatePPAcntrDtl(UplaodDieselRatePPAcntrDatareq inputParameter)
        {
            return Execute<UplaodDieselRatePPacntrDataList>(inputParameter);
        }

        /// <summary>
        /// Returns ErrorModelcs rather than data, so the caller reads the outcome of the proceed
        /// action from that model.
        /// </summary>
        public ErrorModelcs UplaodDieselRatePPProceedBtn(UplaodDieselRatePPProceedBtnreq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public UplaodDieselRatePPUploadDataList UplaodDieselRatePPUploadBtn(UplaodDieselRatePPUploadBtnreq inputParameter)
        {
            return Execute<UplaodDieselRatePPUploadDataList>(inputParameter);
        }

        public UplaodDieselRatePPBindDataList UplaodDieselRatePPBindData(UplaodDieselRatePPBindDatareq inputParameter)
        {
            return Execute<UplaodDieselRatePPBindDataList>(inputParameter);
        }

        public UplaodDieselRatePPRblTypeDataList UplaodDieselRatePPRblTypeData(UplaodDieselRatePPRblTypereq inputParameter)
        {
            return Execute<UplaodDieselRatePPRblTypeDataList>(inputParameter);
        }

        public UplaodDieselRatePPGridBindDataList UplaodDieselRatePPGridBind(UplaodDieselRatePPGridBindreq inputParameter)
        {
            return Execute<UplaodDieselRatePPGridBindDataList>(inputParameter);
        }

        /// <summary>
        /// Add and update take separate request types but come back in the same ErrorModelcs shape,
        /// so a caller can handle both results with one path.
        /// </summary>
        public ErrorModelcs UplaodDieselRatePPAddBtn(UplaodDieselRatePPAddBtnreq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs UplaodDieselRatePPBtnUpd(UplaodDieselRatePPBtnUpdreq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The result type is named SuppCodeList, without the DataList suffix the other lookups
        /// use; keep that spelling when calling it.
        /// </summary>
        public UplaodDieselRatePPSuppCodeList UplaodDieselRatePPSuppCodeData(UplaodDieselRatePPSuppCodereq inputParameter)
        {
            return Execute<UplaodDieselRatePPSuppCodeList>(inputParameter);
        }
    }
}
