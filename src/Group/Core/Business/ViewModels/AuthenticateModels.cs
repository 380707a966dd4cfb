/*
 * Two empty DataTable subclasses; their columns come from whatever code fills them.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class VoucherDetailsModel : DataTable
    {
    }

    public class AuthenticateModel : DataTable
    {
    }
}
