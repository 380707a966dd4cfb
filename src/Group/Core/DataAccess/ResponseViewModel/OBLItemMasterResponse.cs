/*
 * Declares four empty DataTable subclasses, each in its own namespace. None adds members, so each
 * behaves exactly like a DataTable whose columns come from whatever loads it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterDtWagesVM
{
    public class OBLItemMasterDtWagesList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetBranchCodeVM
{
    public class OBLItemMasterGetBranchCodeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetCustomerVM
{
    public class OBLItemMasterGetCustomerList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetDataVM
{
    public class OBLItemMasterGetDataList : DataTable
    {
    }
}
