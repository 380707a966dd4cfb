/*
 * Six empty DataTable subclasses; each adds no members and is a separate type, so signatures tell
 * them apart.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class LHPTdsrateModel : DataTable
    {
    }

    public class TCSCLCnsDtlModel : DataTable
    {
    }

    public class TCSCLDTLDataModel : DataTable
    {
    }

    public class TCSCLPenaltyModel : DataTable
    {
    }

    public class TCSCLRateModel : DataTable
    {
    }

    public class TCSCLTcsNoModel : DataTable
    {
    }
}
