/*
 * Offers a read and a save for ManifestArvInfo through the inherited Execute<T>. The show request
 * yields a ManifestArvInfoShowDataList and the save request yields an ErrorModelcs. Both request
 * types are reached through the ManifestArvInfoRequestVM qualifier, and neither call is checked or
 * wrapped here.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ManifestArvInfoDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class ManifestArvInfoRespository : GenericRepository, IManifestArvInfoRespository
    {
        public ManifestArvInfoRespository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public ManifestArvInfoShowDataList GetManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoShow manifestArvInfoShow)
        {
            return Execute<ManifestArvInfoShowDataList>(manifestArvInfoShow);
        }

        public ErrorModelcs SaveManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoSave manifestArvInfoSave)
        {
            return Execute<ErrorModelcs>(manifestArvInfoSave);
        }
    }
}
