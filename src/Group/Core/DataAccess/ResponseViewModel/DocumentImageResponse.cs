/*
 * Declares seven empty DataTable subclasses in a single namespace. None adds members, so each is a
 * bare DataTable whose columns come from the code that fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DocumentImageResponeVM
{
    public class DocumentImageResponeImgDataList : DataTable
    {
    }

    public class DocumentImageResponePanServiceList : DataTable
    {
    }

    public class DocumentImageResponeDivCodeList : DataTable
    {
    }

    public class DocumentImageResponeCBSnoList : DataTable
    {
    }

    public class DocumentImageResponeCBSDtlList : DataTable
    {
    }

    public class DocumentImageResponeDocList : DataTable
    {
    }

    public class DocumentImageResponeDocTypeList : DataTable
    {
    }
}
