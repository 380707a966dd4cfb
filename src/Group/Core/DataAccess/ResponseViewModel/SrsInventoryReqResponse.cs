/*
 * Nests seven empty DataTable subclasses under SrsInventoryReqDataVM, which has no members and
 * only qualifies their names. Each table starts with no columns or rows until its loader fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class SrsInventoryReqDataVM
    {
        public class SrsInventoryReqBranchDataList : DataTable
        {
        }

        public class SrsInventoryReqFuelBRNDataList : DataTable
        {
        }

        public class SrsInventoryReqGridDataList : DataTable
        {
        }

        public class SrsInventoryReqRefNoDataList : DataTable
        {
        }

        /// <summary>
        /// The trailing 1 is part of the type name SrsInventoryReqSaveList1 and changes nothing in
        /// how the table behaves.
        /// </summary>
        public class SrsInventoryReqSaveList1 : DataTable
        {
        }

        public class SrsInventoryReqSuppCodeDataList : DataTable
        {
        }

        public class SrsInventoryReqTYREALLOWQTYDataList : DataTable
        {
        }
    }
}
