/*
 * Declares empty DataTable subclasses, each alone in its own namespace, so a caller picks a table
 * type by importing that namespace. None adds columns, rows or behaviour, so each works exactly
 * like a DataTable whose schema is set by whatever code fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNDateVM
{
    public class CLNDateList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNNOVM
{
    public class CLNList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCNSCLNDtlVM
{
    public class GetCNSCLNDtlList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetHandexpVM
{
    public class GETHANDEXPList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetclnToStnVM
{
    public class GetclnToStnList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.InOUTDataVM
{
    public class InOUTDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.TCSLHCVM
{
    public class TCSLHCList : DataTable
    {
    }
}
