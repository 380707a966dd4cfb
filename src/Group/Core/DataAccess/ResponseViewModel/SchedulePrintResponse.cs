/*
 * Declares three empty DataTable subclasses, two in the parent namespace and one in its own
 * sub-namespace.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ItcRegisterResponseVM_List : DataTable
    {
    }

    public class SchedulePrintResponseVM_List : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherPrintResponseVM
{
    public class VoucherPrintResponseVM_List : DataTable
    {
    }
}
