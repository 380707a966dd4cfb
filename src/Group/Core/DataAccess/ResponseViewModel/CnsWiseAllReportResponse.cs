/*
 * Declares member-less wrapper classes, each holding one or two nested DataTable subclasses, so a
 * table is named as Wrapper.Table, for example CnsWiseAllReportVM.CnsWiseAllReportShowList. None
 * of the tables adds members, so the columns and rows are whatever the loading code puts in, and
 * the type name only tells callers which result set they hold.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    /// <summary>
    /// Holds two nested tables; both are reached through this wrapper name, and neither can be cast
    /// to the other, because they are sibling types.
    /// </summary>
    public class CreditNotePrintingDataVM
    {
        public class CreditNoteBtnPrintDataList : DataTable
        {
        }

        public class CreditNoteShowDataList : DataTable
        {
        }
    }

    public class CreditNoteReportDataVM
    {
        public class CreditNoteReportShowDataList : DataTable
        {
        }
    }

    /// <summary>
    /// The nested names do not share one prefix: ENRVREQReportShowDataList and
    /// ENRVReportBranchDataList must both be written exactly as declared.
    /// </summary>
    public class ENRVREQReportDataVM
    {
        public class ENRVREQReportShowDataList : DataTable
        {
        }

        public class ENRVReportBranchDataList : DataTable
        {
        }
    }

    public class EWBMisRepotDataVM
    {
        public class EWBMisRepotGSTINDataList : DataTable
        {
        }

        public class EWBMisRepotShowDataList : DataTable
        {
        }
    }

    /// <summary>
    /// From here on, each FrmAccountLiability wrapper holds one nested table whose name shares the
    /// wrapper's stem, so the full name repeats it, as in
    /// FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList.
    /// </summary>
    public class FrmAccountLiabilityTcsDataListVM
    {
        public class FrmAccountLiabilityTcsDataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityLclDataListVM
    {
        public class FrmAccountLiabilityLclDataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityLhcVm
    {
        public class FrmAccountLiabilityLhcList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityTdsOnVM
    {
        public class FrmAccountLiabilityTdsOnList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityTnrDataListVM
    {
        public class FrmAccountLiabilityTnrDataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityLhp1DataListVM
    {
        public class FrmAccountLiabilityLhp1DataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityLhc1DataListVM
    {
        public class FrmAccountLiabilityLhc1DataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityLcp1DataListVM
    {
        public class FrmAccountLiabilityLcp1DataList : DataTable
        {
        }
    }

    /// <summary>
    /// The numbered tables such as FrmAccountLiabilityLcl1DataList are separate types from their
    /// unnumbered neighbours; a table of one cannot be cast to the other even when the columns
    /// match, so the rows have to be copied instead.
    /// </summary>
    public class FrmAccountLiabilityLcl1DataListVM
    {
        public class FrmAccountLiabilityLcl1DataList : DataTable
        {
        }
    }

    public class FrmAccountLiabilityTcs1DataListVM
    {
        public class FrmAccountLiabilityTcs1DataList : DataTable
        {
        }
    }

    public class CnsWiseAllReportVM
    {
        public class CnsWiseAllReportShowList : DataTable
        {
        }
    }
}
