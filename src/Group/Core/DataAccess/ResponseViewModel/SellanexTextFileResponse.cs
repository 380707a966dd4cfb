/*
 * Declares two empty DataTable subclasses in one namespace.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM
{
    public class TTFCustomerDataList : DataTable
    {
    }

    public class TTFShowDataList : DataTable
    {
    }
}
