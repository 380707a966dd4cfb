/*
 * Seven empty DataTable subclasses, each only a distinct type name; a value of any of them behaves
 * exactly as a DataTable, with columns and rows set by whatever loads it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.UplaodDieselRatePPVM
{
    public class UplaodDieselRatePPBrnDataList : DataTable
    {
    }

    public class UplaodDieselRatePPacntrDataList : DataTable
    {
    }

    public class UplaodDieselRatePPUploadDataList : DataTable
    {
    }

    public class UplaodDieselRatePPBindDataList : DataTable
    {
    }

    public class UplaodDieselRatePPRblTypeDataList : DataTable
    {
    }

    public class UplaodDieselRatePPGridBindDataList : DataTable
    {
    }

    public class UplaodDieselRatePPSuppCodeList : DataTable
    {
    }
}
