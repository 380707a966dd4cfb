/*
 * Three empty DataTable subclasses, differing only by type, with no members.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class PrintTCVTCSAdvVoucherShowDataModel : DataTable
    {
    }

    public class PrintTCVTCSAdvVoucherTcsModel : DataTable
    {
    }

    public class PrintTCVTCSAdvVoucherTcvDataModel : DataTable
    {
    }
}
