/*
 * Fetches FishBoneCnsDtl data as an untyped DataTable and saves FishBone data, each by passing the
 * request object unchanged to the inherited Execute.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.FishBoneRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class FishBoneRepository : GenericRepository, IFishBoneRepository
    {
        public FishBoneRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable FishBoneCnsDtl(FishBoneCnsDtlRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The save outcome is reported only through the returned ErrorModelcs. The request is not
        /// checked before it reaches Execute.
        /// </summary>
        public ErrorModelcs FishBoneSave(FishBoneSaveRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
