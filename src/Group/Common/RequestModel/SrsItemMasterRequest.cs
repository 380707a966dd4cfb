/*
 * Five memberless classes; an instance carries no data beyond its type.
 */
namespace EVDARIA.Group.Common.RequestModel.SrsItemMasterRequestVM
{
    public class SrsItemMasterGroupCodeShowMethod
    {
    }

    public class SrsItemMasterRequestOnItemGrpCode
    {
    }

    /// <summary>
    /// There is nothing to set, so a new instance is complete as created.
    /// </summary>
    public class SrsItemMasterRequestOnSave
    {
    }

    public class SrsItemMasterUpdateExportDataMethod
    {
    }

    public class SrsItemMasterUpdateShowDataMethod
    {
    }
}
