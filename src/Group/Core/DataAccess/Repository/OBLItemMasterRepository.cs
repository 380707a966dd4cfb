/*
 * Routes OBLItemMaster requests to the inherited Execute<T>. The data, branch-code, customer and
 * wages lookups come back as typed lists, and saving yields an ErrorModelcs. The wages and search
 * methods share OBLItemMasterDtWagesList as their result, so a search returns rows of the same
 * shape as the wages lookup. Nothing here validates the request or catches errors from Execute.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterDtWagesVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetBranchCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetCustomerVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class OBLItemMasterRepository : GenericRepository, IOBLItemMasterRepository
    {
        public OBLItemMasterRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public OBLItemMasterGetDataList OBLItemMasterGetDataList(OBLItemMasterGetDataRequestVM inputParameter)
        {
            return Execute<OBLItemMasterGetDataList>(inputParameter);
        }

        public OBLItemMasterGetBranchCodeList OBLItemMasterGetBranchCodeList(OBLItemMasterGetBranchCodeRequestVM inputParameter)
        {
            return Execute<OBLItemMasterGetBranchCodeList>(inputParameter);
        }

        public OBLItemMasterGetCustomerList OBLItemMasterGetCustomerList(OBLItemMasterGetCustomerRequestVM inputParameter)
        {
            return Execute<OBLItemMasterGetCustomerList>(inputParameter);
        }

        public OBLItemMasterDtWagesList OBLItemMasterDtWagesList(OBLItemMasterDtWagesRequestVM inputParameter)
        {
            return Execute<OBLItemMasterDtWagesList>(inputParameter);
        }

        /// <summary>
        /// Takes an OBLItemMasterSearchRequestVM but asks Execute for OBLItemMasterDtWagesList, the
        /// same type that OBLItemMasterDtWagesList returns. Changing that type changes both
        /// results.
        /// </summary>
        public OBLItemMasterDtWagesList OBLItemMasterSearchList(OBLItemMasterSearchRequestVM inputParameter)
        {
            return Execute<OBLItemMasterDtWagesList>(inputParameter);
        }

        public ErrorModelcs OBLItemMasterSaveData(OBLItemMasterSaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
