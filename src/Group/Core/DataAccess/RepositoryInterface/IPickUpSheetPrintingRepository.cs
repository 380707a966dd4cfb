/*
 * Declares the pick up sheet printing contract: a branch list, customer details, pick details, and
 * the print pickup and print Mrn lists. Each request and response type comes from its own
 * namespace. All five members are reads returning typed list models; none returns ErrorModelcs or
 * a DataTable.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingCustomerDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPickDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintMrnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintPickupVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IPickUpSheetPrintingRepository
    {
        PickUpSheetPrintingGetBranchList PickUpSheetPrintingGetBranchList(PickUpSheetPrintingGetBranchRequestVM inputParameter);
        PickUpSheetPrintingCustomerDetailsList PickUpSheetPrintingCustomerDetailsList(PickUpSheetPrintingCustomerDetailsRequestVM inputParameter);
        PickUpSheetPrintingPickDetailsList PickUpSheetPrintingPickDetailsList(PickUpSheetPrintingPickDetailsRequestVM inputParameter);
        /// <summary>
        /// Print pickup and print Mrn take distinct request models, so a caller printing both has
        /// to build two requests.
        /// </summary>
        PickUpSheetPrintingPrintPickupList PickUpSheetPrintingPrintPickupList(PickUpSheetPrintingPrintPickupRequestVM inputParameter);
        PickUpSheetPrintingPrintMrnList PickUpSheetPrintingPrintMrnList(PickUpSheetPrintingPrintMrnRequestVM inputParameter);
    }
}
