/*
 * Defines the challan-to-TEV request types. Each pairs a DivisionCode with a Flag string, and all
 * five have the same shape, so only their type names tell them apart.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ChallanToTEVBranchDataRequestVM
    {
        public string DivisionCode { get; set; }
        /// <summary>
        /// Flag is a free string with no default, so it stays null when the request omits it.
        /// </summary>
        public string Flag { get; set; }
    }

    public class ChallanToTEVChallanDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class ChallanToTEVFleetDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class ChallanToTEVGridDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class ChallanToTEVsaveDataRequestVM
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }
}
