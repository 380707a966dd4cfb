/*
 * Declares seven empty DataTable subclasses in one namespace. Each is a bare DataTable; the
 * distinct names only let signatures say which result set they carry.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISDataVM
{
    public class PISCustomersDataList : DataTable
    {
    }

    public class PISAccountNoDataList : DataTable
    {
    }

    public class PISBankCodeDataList : DataTable
    {
    }

    public class PISBankDtlDataList : DataTable
    {
    }

    public class PISChequeDataList : DataTable
    {
    }

    public class PISShowDataList : DataTable
    {
    }

    public class PISRefnoData : DataTable
    {
    }
}
