/*
 * Two empty DataTable subclasses; apart from their names they are plain DataTables.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSResponseVM
{
    public class GateInContainerList : DataTable
    {
    }

    public class GateOutContainerList : DataTable
    {
    }
}
