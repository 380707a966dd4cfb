/*
 * Declares consignee LatLng update access: six DataTable readers (load, region, AcCenter, customer
 * drop-down, branch and search) and one submit that returns ErrorModelcs. Every request is a class
 * nested in ConsigneeLatLngupdateRequestVM.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IConsigneeLatLngupdateRepository
    {
        DataTable getConsigneeLatLngupdateLoadData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateLoadReq inputParameter);
        DataTable getConsigneeLatLngupdateRegionData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateRegionReq inputParameter);
        DataTable getConsigneeLatLngupdateAcCenterData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateAcCenterReq inputParameter);
        DataTable getConsigneeLatLngupdateDropDownCustData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateCustReq inputParameter);
        DataTable getConsigneeLatLngupdateBranchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdatebranchReq inputParameter);
        DataTable getConsigneeLatLngupdateSearchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSearchReq inputParameter);
        /// <summary>
        /// ErrorModelcs is written with a partial namespace here because this file imports no
        /// response-model namespace.
        /// </summary>
        Group.Core.DataAccess.ResponseViewModel.ErrorModelcs ConsigneeLatLngupdateSubmitData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSubmitReq inputParameter);
    }
}
