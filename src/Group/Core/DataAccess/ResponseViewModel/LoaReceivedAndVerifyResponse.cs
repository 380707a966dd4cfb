/*
 * Declares two empty DataTable subclasses in one namespace, named after LoaNo although one holds
 * GetMail.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoaReceivedAndVerifyLoaNoVM
{
    public class LoaReceivedAndVerifyGetMailList : DataTable
    {
    }

    public class LoaReceivedAndVerifyLoaNoList : DataTable
    {
    }
}
