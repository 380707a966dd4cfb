/*
 * Nests four empty DataTable subclasses under EnrouteAdviceV1DataVM, which only qualifies their
 * names.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class EnrouteAdviceV1DataVM
    {
        public class EnroutAdviceDataList : DataTable
        {
        }

        public class EnroutAdviceFleetDataList : DataTable
        {
        }

        public class EnroutAdviceLoadDataList : DataTable
        {
        }

        public class EnroutAdviceVehcilesDataList : DataTable
        {
        }
    }
}
