/*
 * Declares empty DataTable subclasses. The two DRALELIN tables sit in the parent namespace, while
 * the rest share the SRS_JOB_CARD_CREATIONDataVM sub-namespace, so callers need different using
 * directives for the two groups.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class DRALELINLorryDataList : DataTable
    {
    }

    public class DRALELINShowDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRS_JOB_CARD_CREATIONDataVM
{
    public class SRS_LorryDetailDataList : DataTable
    {
    }

    public class SRS_PickupSheetDataList : DataTable
    {
    }

    public class SRS_GroupDataList : DataTable
    {
    }

    public class SRS_ITEMDataList : DataTable
    {
    }

    public class SRS_GET_RATEDataList : DataTable
    {
    }

    /// <summary>
    /// The JFL tables share the sub-namespace with the SRS tables but are separate types; they
    /// cannot be cast to each other.
    /// </summary>
    public class JFLLorryDataList : DataTable
    {
    }

    public class JFLShowDataList : DataTable
    {
    }

    public class SRS_JOB_CARD_SaveData : DataTable
    {
    }
}
