/*
 * Declares empty DataTable subclasses. One is nested in a wrapper in the parent namespace, and the
 * others sit each alone in a sub-namespace, so callers reach them in two different ways.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    /// <summary>
    /// The wrapper has no members; the table is written
    /// LCLFinalPaymentShowDataVM.LCLFinalPaymentShowDataList and lives in the parent namespace, not
    /// in a sub-namespace like its siblings.
    /// </summary>
    public class LCLFinalPaymentShowDataVM
    {
        public class LCLFinalPaymentShowDataList : DataTable
        {
        }
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentAccountCodeVM
{
    public class LCLFinalPaymentAccountCodeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentBindDataVM
{
    public class LCLFinalPaymentBindDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentCheckBoxVM
{
    public class LCLFinalPaymentCheckBoxList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentLoadDataVM
{
    public class LCLFinalPaymentLoadDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentgetSupplierInvoiceDetailVM
{
    public class LCLFinalPaymentgetSupplierInvoiceDetailList : DataTable
    {
    }
}
