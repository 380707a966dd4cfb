/*
 * Declares two empty DataTable subclasses under a namespace spelled ConsineeMasterResponeVM.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.ConsineeMasterResponeVM
{
    public class ConsineeMasterResLoadDataList : DataTable
    {
    }

    public class ConsineeMasterResCneeDtlList : DataTable
    {
    }
}
