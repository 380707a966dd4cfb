/*
 * Four empty DataTable subclasses; each is a separate type whose schema comes from filling code.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class PickUpSheetPrintingCustomerDetailsModel : DataTable
    {
    }

    public class PickUpSheetPrintingGetBranchModel : DataTable
    {
    }

    public class PickUpSheetPrintingPickDetailsModel : DataTable
    {
    }

    public class PickUpSheetPrintingPrintPickupModel : DataTable
    {
    }
}
