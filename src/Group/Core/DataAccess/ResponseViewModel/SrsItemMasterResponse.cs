/*
 * Declares five empty DataTable subclasses in one namespace. None of the names ends in List, but
 * each is still a bare DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SrsItemMasterVM
{
    public class SrsItemMasterGroupCodeShow : DataTable
    {
    }

    public class SrsItemMasterOnItemGrpCode : DataTable
    {
    }

    public class SrsItemMasterPageLoad : DataTable
    {
    }

    public class SrsItemMasterUpdExportData : DataTable
    {
    }

    public class SrsItemMasterUpdShowData : DataTable
    {
    }
}
