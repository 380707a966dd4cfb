/*
 * Fetches a KYT attendance report and a list of fleet branches. Each request is a type nested in
 * KYTAttandanceRptRequestVM, forwarded unchanged to the inherited Execute, and each call returns
 * its matching list type. The two calls share no state and can be made in either order.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class KYTAttandanceRptRepository : GenericRepository, IKYTAttandanceRptRepository
    {
        public KYTAttandanceRptRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public KYTAttandanceRptShowDataList GetKYTAttandanceReport(KYTAttandanceRptRequestVM.KYTAttandanceRptShow kYTAttandanceRptShow)
        {
            return Execute<KYTAttandanceRptShowDataList>(kYTAttandanceRptShow);
        }

        /// <summary>
        /// The request and result types here are spelled LYT rather than KYT and must be referred
        /// to by those names as declared.
        /// </summary>
        public LYTAttandanceRptFleetBrnDataList GetKYTAttandanceFleetBranches(KYTAttandanceRptRequestVM.LYTAttandanceRptFleetBrn lYTAttandanceRptFleetBrn)
        {
            return Execute<LYTAttandanceRptFleetBrnDataList>(lYTAttandanceRptFleetBrn);
        }
    }
}
