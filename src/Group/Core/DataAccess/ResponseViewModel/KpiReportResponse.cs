/*
 * Declares four empty DataTable subclasses, each in its own namespace, so a caller imports each
 * namespace separately. None adds members beyond DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportBranchCodeVM
{
    public class KpiReportBranchCodeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportDrpCustVM
{
    public class KpiReportDrpCustList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportLoadDataListVM
{
    public class KpiReportLoadDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportViewDataVM
{
    public class KpiReportViewDataList : DataTable
    {
    }
}
