/*
 * Empty DataTable subclass; its columns come from whatever code fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class VehicleBadGPSEntryModel : DataTable
    {
    }
}
