/*
 * Six empty DataTable subclasses with no members of their own; each is a distinct type, so passing
 * one where another is declared fails to compile.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class LCLFinalPaymentAccountCodeModel : DataTable
    {
    }

    public class LCLFinalPaymentBindDataModel : DataTable
    {
    }

    public class LCLFinalPaymentCheckBoxModel : DataTable
    {
    }

    public class LCLFinalPaymentLoadDataModel : DataTable
    {
    }

    public class LCLFinalPaymentShowDataModel : DataTable
    {
    }

    public class LCLFinalPaymentgetSupplierInvoiceDetailModel : DataTable
    {
    }
}
