/*
 * Declares one empty DataTable subclass directly in the parent namespace.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class TCSDTLResponseModel : DataTable
    {
    }
}
