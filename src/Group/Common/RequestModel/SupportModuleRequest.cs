/*
 * Fifteen request shapes each carry only a division code string that defaults to null. They share
 * no base type or interface, so no method can accept them through a common type.
 */
namespace EVDARIA.Group.Common.RequestModel.SupportModuleRequestVM
{
    public class SupportModuleActivity
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Has the same single field as the class above; the two differ only in name.
    /// </summary>
    public class SupportModuleActivityInput
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleAddNewSave
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleAppApprove
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleAppSel
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleAppShow
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleColumnfetch
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleFetchTicket
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModulePerformActSave
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleTableSave
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleTranShow
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Identical in shape to the user detail class below, yet the two types are not interchangeable
    /// despite matching fields.
    /// </summary>
    public class SupportModuleUserAccessDtl
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleUserDtl
    {
        public string DivisionCode { get; set; }
    }

    public class SupportModuleUserSave
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// The name starts with SupportModules, plural, unlike the other fourteen classes, so
    /// references must match that spelling.
    /// </summary>
    public class SupportModulesTableNameFetch
    {
        public string DivisionCode { get; set; }
    }
}
