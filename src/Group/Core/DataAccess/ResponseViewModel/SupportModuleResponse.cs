/*
 * Declares eleven empty DataTable subclasses in one namespace, each adding nothing to DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SupportModuleVM
{
    public class GetActivityAppSelList : DataTable
    {
    }

    public class GetActivityAppShowList : DataTable
    {
    }

    public class GetActivityInputList : DataTable
    {
    }

    public class GetColumnNameList : DataTable
    {
    }

    public class GetFetchTicketList : DataTable
    {
    }

    public class GetTableNameList : DataTable
    {
    }

    public class GetTranShowList : DataTable
    {
    }

    public class GetUserAccessDtlList : DataTable
    {
    }

    public class GetUserDtlList : DataTable
    {
    }

    /// <summary>
    /// GetactivityList, with a lower-case a, differs in case from the GetActivity types above; C#
    /// treats them as unrelated names.
    /// </summary>
    public class GetactivityList : DataTable
    {
    }

    /// <summary>
    /// GetactivityList2 is a separate type from GetactivityList, so one cannot be cast to the
    /// other.
    /// </summary>
    public class GetactivityList2 : DataTable
    {
    }
}
