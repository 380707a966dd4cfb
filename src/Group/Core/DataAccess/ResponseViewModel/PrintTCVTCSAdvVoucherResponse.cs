/*
 * Declares three empty DataTable subclasses, each in its own namespace. None defines columns, so
 * each table's shape comes from the code that fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherShowDataVM
{
    public class PrintTCVTCSAdvVoucherShowDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcsVM
{
    public class PrintTCVTCSAdvVoucherTcsList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcvDataVM
{
    public class PrintTCVTCSAdvVoucherTcvDataList : DataTable
    {
    }
}
