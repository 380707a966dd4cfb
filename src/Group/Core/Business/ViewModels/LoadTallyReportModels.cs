/*
 * Six DataTable subclasses, each empty, so their columns come from filling code; as separate
 * types, Mis1 and Mis2 can't be swapped.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class LoadTallyReportCustCodeChangeModel : DataTable
    {
    }

    public class LoadTallyReportExcelDataModel : DataTable
    {
    }

    public class LoadTallyReportLoadDataModel : DataTable
    {
    }

    public class LoadTallyReportMenifestModel : DataTable
    {
    }

    public class LoadTallyReportMis1Model : DataTable
    {
    }

    public class LoadTallyReportMis2Model : DataTable
    {
    }
}
