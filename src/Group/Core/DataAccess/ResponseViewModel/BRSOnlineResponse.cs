/*
 * Defines the fourteen BRSOnline result types, each an empty DataTable subclass in a namespace of
 * its own. With no members, each adds nothing to DataTable but a distinct name. Their columns are
 * set wherever a table is filled, not declared here, and any DataTable API works on them. Because
 * every class sits in its own VM namespace, a consumer needs one using directive per type it
 * touches.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACBranchVM
{
    public class BRSOnlineACBranchList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACYearVM
{
    public class BRSOnlineACYearList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccCodeVM
{
    public class BRSOnlineBankAccCodeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccNumberVM
{
    public class BRSOnlineBankAccNumberList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankMatchedDataVM
{
    /// <summary>
    /// Bank and CBS sides each have separate matched and unmatched types, so the compiler keeps the
    /// four apart even though all four are identical empty DataTable subclasses.
    /// </summary>
    public class BRSOnlineBankMatchedDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankUnMatchedDataVM
{
    public class BRSOnlineBankUnMatchedDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBatchIdVM
{
    public class BRSOnlineBatchIdList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSMatchedDataVM
{
    public class BRSOnlineCBSMatchedDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSShowDataVM
{
    public class BRSOnlineCBSShowDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSUnMatchedDataVM
{
    public class BRSOnlineCBSUnMatchedDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineDateVM
{
    public class BRSOnlineDateList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineMonthVM
{
    /// <summary>
    /// This class name ends in VMList, while its siblings end in List.
    /// </summary>
    public class BRSOnlineMonthVMList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineSelectEntryGridShowVM
{
    public class BRSOnlineSelectEntryGridShowList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineShowDataVM
{
    public class BRSOnlineShowDataList : DataTable
    {
    }
}
