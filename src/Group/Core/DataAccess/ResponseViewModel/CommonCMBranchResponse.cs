/*
 * Declares two empty DataTable subclasses in one namespace, with no members of their own.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CommonCMBranchCntrVM
{
    public class CommonCMBranchCntrList : DataTable
    {
    }

    public class CMBranchList : DataTable
    {
    }
}
