/*
 * Declares empty DataTable subclasses, one namespace per result group, and none adds columns or
 * behaviour.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportCustCodeChangeVM
{
    public class LoadTallyReportCustCodeChangeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportExcelDataVM
{
    public class LoadTallyReportExcelDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportLoadDataVM
{
    public class LoadTallyReportLoadDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMenifestVM
{
    /// <summary>
    /// LoadTallyReportMenifest and LoadTallyReportMenifestList share a namespace but are separate
    /// types; neither converts to the other by a cast, so code has to pick the one its producer
    /// returns.
    /// </summary>
    public class LoadTallyReportMenifest : DataTable
    {
    }

    public class LoadTallyReportMenifestList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis1VM
{
    public class LoadTallyReportMis1List : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis2VM
{
    public class LoadTallyReportMis2List : DataTable
    {
    }
}
