/*
 * Four empty DataTable subclasses; none adds members, and each is its own type for signatures.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class MilkRunItemMasterBranchDataModel : DataTable
    {
    }

    public class MilkRunItemMasterGetCustomerModel : DataTable
    {
    }

    public class MilkRunItemMasterSupplierDataModel : DataTable
    {
    }

    public class MilkRunItemMasterWagesDataModel : DataTable
    {
    }
}
