/*
 * Declares the Menifest report contract: two branch lookups, a Menifest list and a print Mrn list.
 * The two branch lookups take request models nested in MenifestReportGetBranchRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetMeniFestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportPrintMrnVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IMenifestReportRepository
    {
        MenifestReportGetBranchList MenifestReportGetBranchList(MenifestReportGetBranchRequestVM.MenifestReport inputParameter);
        /// <summary>
        /// This returns the same MenifestReportGetBranchList as the branch list call but takes the
        /// nested MenifestReportGetBranchrequestdata request, so both branch lookups share one
        /// result shape.
        /// </summary>
        MenifestReportGetBranchList MenifestReportGetPickUpBranchList(MenifestReportGetBranchRequestVM.MenifestReportGetBranchrequestdata inputParameter);
        MenifestReportGetMeniFestList MenifestReportGetMeniFestList(MenifestReportGetMeniFestRequestVM inputParameter);
        MenifestReportPrintMrnList MenifestReportPrintMrnList(MenifestReportPrintMrnRequestVM inputParameter);
    }
}
