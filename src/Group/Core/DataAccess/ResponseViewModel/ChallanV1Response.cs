/*
 * Groups six empty DataTable subclasses under ChallanV1DataVM, which has no members of its own and
 * only qualifies their names. Each table starts with no columns or rows until the code that loads
 * it adds them.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ChallanV1DataVM
    {
        public class ChallanOutGoingBRNMustList : DataTable
        {
        }

        public class ChallanOutGoingDivDataList : DataTable
        {
        }

        public class ChallanOutGoingFleetsDataList : DataTable
        {
        }

        public class ChallanOutGoingLoad2DataList : DataTable
        {
        }

        public class ChallanOutGoingVehDocList : DataTable
        {
        }

        public class ChallanPageLoadData : DataTable
        {
        }
    }
}
