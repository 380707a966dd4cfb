/*
 * Reads ManifestArvInfo data through ManifestArvInfoShow and saves it through ManifestArvInfoSave,
 * both nested in ManifestArvInfoRequestVM. The save returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ManifestArvInfoDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IManifestArvInfoRespository
    {
        ManifestArvInfoShowDataList GetManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoShow manifestArvInfoShow);
        ErrorModelcs SaveManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoSave manifestArvInfoSave);
    }
}
