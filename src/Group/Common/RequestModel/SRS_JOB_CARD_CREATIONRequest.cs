/*
 * Two namespaces share one file. The first holds three shapes that pair a division code with a
 * free-form Flag string. The second holds six shapes with only a division code, one of which names
 * it DIV.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class DRALELINLoryy
    {
        public string DivisionCode { get; set; }
        /// <summary>
        /// Flag takes any string and is null when unset; nothing here restricts its values.
        /// </summary>
        public string Flag { get; set; }
    }

    public class DRALELINShow
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }

    public class DRALELINSubmitList
    {
        public string DivisionCode { get; set; }
        public string Flag { get; set; }
    }
}

namespace EVDARIA.Group.Common.RequestModel.SRS_JOB_CARD_CREATIONRequestVM
{
    public class SRS_GET_RATERequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class SRS_GroupRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class SRS_ITEMRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class SRS_JOB_CARD_SaveRequestVM
    {
        /// <summary>
        /// The property is named DIV, not DivisionCode as in its five neighbours.
        /// </summary>
        public string DIV { get; set; }
    }

    public class SRS_LorryDetailRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class SRS_PickupSheetRequestVM
    {
        public string DivisionCode { get; set; }
    }
}
