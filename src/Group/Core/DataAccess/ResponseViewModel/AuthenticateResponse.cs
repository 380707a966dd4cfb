/*
 * Defines the session, AcYear, branch-common and voucher-detail result types as empty DataTable
 * subclasses, each in its own namespace, so they behave exactly like DataTable.
 * AuthenticatedUserList is the exception: a plain class carrying only an Error string.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class UserSessionVM : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.AcYearVM
{
    public class AcYearList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.AuthenticatedUserVM
{
    public class AuthenticatedUserList
    {
        public string Error { get; set; }
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BranchCommonVM
{
    public class BranchCommonList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM
{
    public class AuthenticatedVoucherDetailsList : DataTable
    {
    }
}
