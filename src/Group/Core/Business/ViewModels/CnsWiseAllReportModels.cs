/*
 * Fifteen DataTable subclasses with no columns or members of their own, so each behaves exactly
 * like DataTable and holds whatever schema its filler adds. They differ only by type: a method
 * declared to take one of them will not compile when handed another, even where names are
 * near-identical, such as the Lcl and Lcl1 variants.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class CnsWiseAllReportModel : DataTable
    {
    }

    public class CreditNotePrintingModel : DataTable
    {
    }

    public class CreditNoteReportModel : DataTable
    {
    }

    public class ENRVREQReportModel : DataTable
    {
    }

    public class EWBMisRepotModel : DataTable
    {
    }

    public class FrmAccountLiabilityLcl1DataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityLclDataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityLcp1DataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityLhc1DataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityLhcModel : DataTable
    {
    }

    public class FrmAccountLiabilityLhp1DataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityTcs1DataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityTcsDataListModel : DataTable
    {
    }

    public class FrmAccountLiabilityTdsOnModel : DataTable
    {
    }

    public class FrmAccountLiabilityTnrDataListModel : DataTable
    {
    }
}
