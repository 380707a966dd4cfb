/*
 * Three empty DataTable subclasses, distinct only by type.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class OBLItemMasterGetBranchCodeModel : DataTable
    {
    }

    public class OBLItemMasterGetCustomerModel : DataTable
    {
    }

    public class OBLItemMasterGetDataModel : DataTable
    {
    }
}
