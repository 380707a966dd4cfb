/*
 * Four empty DataTable subclasses; each adds no members and is a separate type, so siblings aren't
 * interchangeable.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class DriverPaymentBankCodeModel : DataTable
    {
    }

    public class DriverPaymentBindGridDataModel : DataTable
    {
    }

    public class DriverPaymentDrpBranchModel : DataTable
    {
    }

    public class DriverPaymentPayModeModel : DataTable
    {
    }
}
