/*
 * Fourteen DataTable subclasses that add no members, so each behaves exactly like a DataTable
 * whose columns are set by the code that fills it. Being separate types, a signature that asks for
 * one of them rejects a sibling at compile time, even though their contents may look the same.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class BRSOnlineACBranchModel : DataTable
    {
    }

    public class BRSOnlineACYearModel : DataTable
    {
    }

    public class BRSOnlineBankAccCodeModel : DataTable
    {
    }

    public class BRSOnlineBankAccNumberModel : DataTable
    {
    }

    public class BRSOnlineBankMatchedDataModel : DataTable
    {
    }

    public class BRSOnlineBankUnMatchedDataModel : DataTable
    {
    }

    public class BRSOnlineBatchIdModel : DataTable
    {
    }

    public class BRSOnlineCBSMatchedDataModel : DataTable
    {
    }

    public class BRSOnlineCBSShowDataModel : DataTable
    {
    }

    public class BRSOnlineCBSUnMatchedDataModel : DataTable
    {
    }

    public class BRSOnlineDateModel : DataTable
    {
    }

    public class BRSOnlineMonthModel : DataTable
    {
    }

    public class BRSOnlineSelectEntryGridShowModel : DataTable
    {
    }

    public class BRSOnlineShowDataModel : DataTable
    {
    }
}
