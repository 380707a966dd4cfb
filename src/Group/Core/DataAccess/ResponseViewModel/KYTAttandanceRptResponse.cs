/*
 * Declares two empty DataTable subclasses in one namespace; the second one's name begins with LYT,
 * not KYT.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM
{
    public class KYTAttandanceRptShowDataList : DataTable
    {
    }

    public class LYTAttandanceRptFleetBrnDataList : DataTable
    {
    }
}
