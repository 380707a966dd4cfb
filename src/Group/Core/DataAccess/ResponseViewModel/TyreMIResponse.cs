/*
 * Seven empty DataTable subclasses give separate type names to tables; none adds a member, so
 * columns and rows come entirely from the code that fills them.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.TyreMISDataVM
{
    public class TyreMISaveVehDataList : DataTable
    {
    }

    public class TyreMISExportDataList : DataTable
    {
    }

    public class TyreMISFleetDataList : DataTable
    {
    }

    public class TyreMISNonScanDataList : DataTable
    {
    }

    public class TyreMISOthVehDataList : DataTable
    {
    }

    public class TyreMISProcessDataList : DataTable
    {
    }

    public class TyreMISBtnDataList : DataTable
    {
    }
}
