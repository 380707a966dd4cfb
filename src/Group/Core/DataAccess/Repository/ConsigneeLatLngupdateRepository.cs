/*
 * Backs the ConsigneeLatLngupdate screen. Six lookups (load, region, AcCenter, customer drop-down,
 * branch and search) each return an untyped DataTable, and the submit returns ErrorModelcs. Every
 * method passes its nested ConsigneeLatLngupdateRequestVM request straight to the inherited
 * Execute, so the columns a caller gets depend entirely on what Execute produces.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ConsigneeLatLngupdateRepository : GenericRepository, IConsigneeLatLngupdateRepository
    {
        public ConsigneeLatLngupdateRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable getConsigneeLatLngupdateLoadData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateLoadReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsigneeLatLngupdateRegionData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateRegionReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsigneeLatLngupdateAcCenterData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateAcCenterReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsigneeLatLngupdateDropDownCustData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateCustReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getConsigneeLatLngupdateBranchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdatebranchReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Search has its own request type, ConsigneeLatLngupdateSearchReq, so its inputs are kept
        /// apart from those of the drop-down lookups.
        /// </summary>
        public DataTable getConsigneeLatLngupdateSearchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSearchReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// ErrorModelcs is named through Group.Core.DataAccess.ResponseViewModel because that
        /// namespace is not imported in this file. The partial name resolves through the enclosing
        /// EVDARIA namespace.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.ErrorModelcs ConsigneeLatLngupdateSubmitData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSubmitReq inputParameter)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.ErrorModelcs>(inputParameter);
        }
    }
}
