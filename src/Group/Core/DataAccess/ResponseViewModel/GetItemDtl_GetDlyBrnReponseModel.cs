/*
 * Declares one empty DataTable subclass directly in the parent namespace, so no extra using
 * directive is needed.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class GetItemDtl_GetDlyBrnReponseModel : DataTable
    {
    }
}
