/*
 * A DataTable subclass with no members, so it acts exactly as a DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess
{
    public class SupportModuleVM : DataTable
    {
    }
}
