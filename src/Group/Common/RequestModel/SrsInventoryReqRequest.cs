/*
 * Seven request shapes share the same two string fields, Division_Code and Flag, but no base type.
 * A change to one shape's fields therefore does not reach the others.
 */
namespace EVDARIA.Group.Common.RequestModel.SrsInventoryReqRequestVM
{
    public class SrsInventoryReqBranches
    {
        public string Division_Code { get; set; }
        /// <summary>
        /// Flag is an unchecked string. It is null when not assigned, and any value, including
        /// empty, is accepted.
        /// </summary>
        public string Flag { get; set; }
    }

    public class SrsInventoryReqFuelBRN
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }

    public class SrsInventoryReqGrid
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }

    public class SrsInventoryReqRefNo
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }

    public class SrsInventoryReqSaveList
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }

    public class SrsInventoryReqSuppCode
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }

    public class SrsInventoryReqTYREALLOWQTY
    {
        public string Division_Code { get; set; }
        public string Flag { get; set; }
    }
}
