/*
 * Declares five empty DataTable subclasses in one namespace. They add no members, so each is a
 * plain DataTable whose columns are set where it is filled.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillSubmisionResponseVM
{
    public class BillSubmisionResponseVM_ANXRDTLdatalist : DataTable
    {
    }

    public class BillSubmisionResponseVM_GetBillDtldatalist : DataTable
    {
    }

    public class BillSubmisionResponseVM_GetCustDtldatalist : DataTable
    {
    }

    public class BillSubmisionResponseVM_List : DataTable
    {
    }

    public class BillSubmision_GetCustCodeContactDtl : DataTable
    {
    }
}
