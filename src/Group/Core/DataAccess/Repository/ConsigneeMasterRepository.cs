/*
 * Serves the ConsineeMaster screen. Load data and CneeDtl come back as typed lists; the CneeCode,
 * LatLong, RbType, state, pin-code and city lookups come back as untyped DataTables; the submit
 * returns ErrorModelcs. Every method hands its request from ConsineeMasterRequestVM to the
 * inherited Execute with no checks or changes of its own.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.ConsineeMasterRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ConsineeMasterResponeVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ConsigneeMasterRepository : GenericRepository, IConsigneeMasterRepository
    {
        public ConsigneeMasterRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ConsineeMasterResLoadDataList getConsineeMasterResLoadData(ConsineeMasterResLoadReq inputParameter)
        {
            return Execute<ConsineeMasterResLoadDataList>(inputParameter);
        }

        /// <summary>
        /// Typed as DataTable, so the columns of the returned code list are whatever Execute
        /// produces; no view model here fixes them.
        /// </summary>
        public DataTable getConsineeMasterCneeCode(ConsineeMasterCneeCodeReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public ConsineeMasterResCneeDtlList getConsineeMasterCneeDtl(ConsineeMasterCneeDtlReq inputParameter)
        {
            return Execute<ConsineeMasterResCneeDtlList>(inputParameter);
        }

        public DataTable getConsineeMasterLatLongData(ConsineeMasterLatLongDataReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The only method in this class that returns ErrorModelcs instead of data; callers read
        /// that model for the submit outcome.
        /// </summary>
        public ErrorModelcs ConsineeMasterSubmitData(ConsineeMasterSubmitReq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public DataTable getConsineeMasterRbTypeData(ConsineeMasterRbTypeReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsineeMasterStateData(ConsineeMasterStateReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsineeMasterPinCodeData(ConsineeMasterPinCodeReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsineeMasterCityData(ConsineeMasterCityReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
