/*
 * Six empty DataTable subclasses; none adds members, and each is a separate type for signatures.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class GetLocationModel : DataTable
    {
    }

    public class GetOthRouteModel : DataTable
    {
    }

    public class GetRateModel : DataTable
    {
    }

    public class GetRouteModel : DataTable
    {
    }

    public class GetVhnDtlModel : DataTable
    {
    }

    public class VehnoModel : DataTable
    {
    }
}
