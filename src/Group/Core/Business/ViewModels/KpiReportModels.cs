/*
 * Two empty DataTable subclasses, differing only by type.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class KpiReportLoadDataListModel : DataTable
    {
    }

    public class KpiReportViewDataModel : DataTable
    {
    }
}
