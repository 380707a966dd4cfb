/*
 * Nests four empty DataTable subclasses under SRSInventoryAppDataVM, which has no members and only
 * qualifies their names.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class SRSInventoryAppDataVM
    {
        public class SRSInvAppGridBindDataList : DataTable
        {
        }

        public class SRSInvAppRefNoDataList : DataTable
        {
        }

        public class SRSInvBranchesDataList : DataTable
        {
        }

        public class SRSInvRefIdDataList : DataTable
        {
        }
    }
}
