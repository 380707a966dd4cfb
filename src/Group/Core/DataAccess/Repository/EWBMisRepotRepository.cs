/*
 * Fetches GSTIN choices and the EWB MIS report rows. Each nested EWBMisRepotRequestVM model goes
 * to the inherited Execute, and the result comes back as the typed EWBMisRepotDataVM list.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class EWBMisRepotRepository : GenericRepository, IEWBMisRepotRepository
    {
        public EWBMisRepotRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Response types are spelled with the Group.Core.DataAccess.ResponseViewModel prefix
        /// because that namespace is not imported here.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList GetEWBMisGSTIN(EWBMisRepotRequestVM.EWBMisRepotGstin eWBMisRepotGstin)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList>(eWBMisRepotGstin);
        }

        public Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList GetEWBMISReport(EWBMisRepotRequestVM.EWBMisRepotShow eWBMisRepotShow)
        {
            return Execute<Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList>(eWBMisRepotShow);
        }
    }
}
