/*
 * Declares three empty DataTable subclasses, each alone in a namespace named after it, with no
 * added members.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetBranchVM
{
    public class MenifestReportGetBranchList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetMeniFestVM
{
    public class MenifestReportGetMeniFestList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportPrintMrnVM
{
    public class MenifestReportPrintMrnList : DataTable
    {
    }
}
