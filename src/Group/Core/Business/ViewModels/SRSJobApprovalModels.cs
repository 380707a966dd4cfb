/*
 * Empty DataTable subclass; it adds nothing to DataTable.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class SRSJobApprovalModel : DataTable
    {
    }
}
