/*
 * Nests the version-one challan request types in an outer class that has no members of its own.
 * All but one carry just a DivisionCode string, and outside code refers to them as
 * ChallanV1RequestVM plus the nested name.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ChallanV1RequestVM
    {
        public class ChallanLoad
        {
            public string DivisionCode { get; set; }
        }

        public class ChallanOutGoingBRNMust
        {
            public string DivisionCode { get; set; }
        }

        public class ChallanOutGoingBTNOK
        {
            public string DivisionCode { get; set; }
        }

        /// <summary>
        /// This is the only type here that uses ConDiv instead of DivisionCode, so a DivisionCode
        /// key does not bind to it.
        /// </summary>
        public class ChallanOutGoingDiv
        {
            public string ConDiv { get; set; }
        }

        public class ChallanOutGoingFleets
        {
            public string DivisionCode { get; set; }
        }

        public class ChallanOutGoingLoad2
        {
            public string DivisionCode { get; set; }
        }

        public class ChallanOutGoingVehDoc
        {
            public string DivisionCode { get; set; }
        }

        public class ChallanOutgoingSave
        {
            public string DivisionCode { get; set; }
        }
    }
}
