/*
 * Nests seven empty DataTable subclasses inside ClaimInvestigationFormResponseVM, which has no
 * members and only qualifies their names.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class ClaimInvestigationFormResponseVM
    {
        public class ClaimInvestigationCNSNoList : DataTable
        {
        }

        public class ClaimInvestigationChasisNoList : DataTable
        {
        }

        public class ClaimInvestigationCnsDetailsList : DataTable
        {
        }

        public class ClaimInvestigationCnsList : DataTable
        {
        }

        public class ClaimInvestigationRecamtList : DataTable
        {
        }

        public class ClaimInvestigationRootCauseList : DataTable
        {
        }

        /// <summary>
        /// Despite the ResponseVM suffix this is a plain DataTable like its siblings; it defines no
        /// fields for a save result, so any outcome lives in whatever columns the filler adds.
        /// </summary>
        public class ClaimInvestigationSaveResponseVM : DataTable
        {
        }
    }
}
