/*
 * Declares four empty DataTable subclasses, each in a namespace of its own. None defines columns,
 * so each table's shape is fixed only by the code that fills it, and the type name only tells
 * callers which result set they have.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterBranchDataVM
{
    public class MilkRunItemMasterBranchDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterGetCustomerVM
{
    public class MilkRunItemMasterGetCustomerDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterSupplierDataVM
{
    public class MilkRunItemMasterSupplierDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterWagesDataVM
{
    public class MilkRunItemMasterWagesDataList : DataTable
    {
    }
}
