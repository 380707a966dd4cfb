/*
 * Declares five empty DataTable subclasses, each alone in a namespace named after it, so a caller
 * needs one using directive per table. None adds columns or behaviour, so every instance starts
 * empty and takes whatever schema its loader gives it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingCustomerDetailsVM
{
    public class PickUpSheetPrintingCustomerDetailsList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingGetBranchVM
{
    public class PickUpSheetPrintingGetBranchList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPickDetailsVM
{
    public class PickUpSheetPrintingPickDetailsList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintMrnVM
{
    public class PickUpSheetPrintingPrintMrnList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintPickupVM
{
    public class PickUpSheetPrintingPrintPickupList : DataTable
    {
    }
}
