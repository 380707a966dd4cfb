/*
 * Wraps two unload calls: one looks up challan numbers and one saves an unload. Each passes its
 * nested ChallanUnloadRequestVM model to the inherited Execute and returns the typed result.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ChallanUnloadRepository : GenericRepository, IChallanUnloadRepository
    {
        public ChallanUnloadRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ChallanUnloadDataVM.ChallanMiniNoDataList GetChallanMinNo(ChallanUnloadRequestVM.ChallanMiniNo challanMiniNo)
        {
            return Execute<ChallanUnloadDataVM.ChallanMiniNoDataList>(challanMiniNo);
        }

        /// <summary>
        /// The save returns ErrorModelcs rather than data, so callers inspect that model for the
        /// outcome.
        /// </summary>
        public ErrorModelcs SaveChallanUnload(ChallanUnloadRequestVM.ChallanUnloadSave challanUnloadSave)
        {
            return Execute<ErrorModelcs>(challanUnloadSave);
        }
    }
}
