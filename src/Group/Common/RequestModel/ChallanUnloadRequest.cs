/*
 * Nests the challan unload request types in an outer class with no members of its own. Each holds
 * only Division_Code.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class ChallanUnloadRequestVM
    {
        public class ChallanMiniNo
        {
            public string Division_Code { get; set; }
        }

        public class ChallanUnloadSave
        {
            public string Division_Code { get; set; }
        }
    }
}
