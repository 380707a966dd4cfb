/*
 * Defines the KPI report request types for branch code, customer, load data and process. Each of
 * the four carries only a DivisionCode string.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class KpiReportBranchCodeRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class KpiReportDrpCustRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class KpiReportLoadDataListRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class KpiReportProcessRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
