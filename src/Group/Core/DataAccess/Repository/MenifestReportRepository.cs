/*
 * Forwards MenifestReport requests to GenericRepository's Execute<T> and returns typed lists for
 * branches, manifests and MRN printing. Two of the four methods share a result type but take
 * different request types.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetMeniFestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportPrintMrnVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class MenifestReportRepository : GenericRepository, IMenifestReportRepository
    {
        public MenifestReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public MenifestReportGetBranchList MenifestReportGetBranchList(MenifestReportGetBranchRequestVM.MenifestReport inputParameter)
        {
            return Execute<MenifestReportGetBranchList>(inputParameter);
        }

        /// <summary>
        /// Returns the same MenifestReportGetBranchList type as MenifestReportGetBranchList but
        /// sends a MenifestReportGetBranchrequestdata instead of a MenifestReport. The two calls
        /// therefore differ only in the request object Execute receives.
        /// </summary>
        public MenifestReportGetBranchList MenifestReportGetPickUpBranchList(MenifestReportGetBranchRequestVM.MenifestReportGetBranchrequestdata inputParameter)
        {
            return Execute<MenifestReportGetBranchList>(inputParameter);
        }

        public MenifestReportGetMeniFestList MenifestReportGetMeniFestList(MenifestReportGetMeniFestRequestVM inputParameter)
        {
            return Execute<MenifestReportGetMeniFestList>(inputParameter);
        }

        public MenifestReportPrintMrnList MenifestReportPrintMrnList(MenifestReportPrintMrnRequestVM inputParameter)
        {
            return Execute<MenifestReportPrintMrnList>(inputParameter);
        }
    }
}
