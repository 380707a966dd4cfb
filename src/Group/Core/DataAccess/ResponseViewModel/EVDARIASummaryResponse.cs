/*
 * Wraps one empty DataTable subclass in each member-less outer class, and the wrapper qualifies
 * the table's name.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class EVDARIASummaryChkEnrouteSRSVM
    {
        public class EVDARIASummaryChkEnrouteSRS : DataTable
        {
        }
    }

    public class EVDARIASummaryFleetBranchVM
    {
        /// <summary>
        /// The nested name does not repeat the wrapper's stem, so it is written
        /// EVDARIASummaryFleetBranchVM.FleetBranchList.
        /// </summary>
        public class FleetBranchList : DataTable
        {
        }
    }

    public class EVDARIASummaryFleetNoVM
    {
        /// <summary>
        /// Reached as EVDARIASummaryFleetNoVM.FleetDetailrList; the nested spelling must be kept as
        /// is.
        /// </summary>
        public class FleetDetailrList : DataTable
        {
        }
    }

    public class EVDARIASummaryGVSummaryDataVM
    {
        public class EVDARIASummaryGridSummaryList : DataTable
        {
        }
    }

    public class EVDARIASummaryGetMNFGetTRPTYPVM
    {
        public class EVDARIASummaryGetMNFGetTRPTYPdata : DataTable
        {
        }
    }
}
