/*
 * Declares two namespaces whose names do not match the file name, so callers must import
 * PolicyMasterRequestModel or VouchePrintRequestModel to reach these types. Every type here holds
 * only a division code string.
 */
namespace EVDARIA.Group.Common.RequestModel.PolicyMasterRequestModel
{
    public class Itc_Register_dataprocess
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_acenter
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_brndata
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_excel
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_getData
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_gstin
    {
        public string DivisionCode { get; set; }
    }

    public class Schedule_print_pageload
    {
        public string DivisionCode { get; set; }
    }
}

namespace EVDARIA.Group.Common.RequestModel.VouchePrintRequestModel
{
    /// <summary>
    /// The only type in its namespace; like the seven above, it carries just a division code.
    /// </summary>
    public class VouchePrintRequestModel_GetVoudata
    {
        public string DivisionCode { get; set; }
    }
}
