/*
 * Declares a read of manifest arrival information and a save that returns ErrorModelcs, both
 * taking request types nested in ManifestArvInfoRequestVM.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ManifestArvInfoDataVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IManifestArvInfoService
    {
        ManifestArvInfoShowDataList GetManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoShow manifestArvInfoShow);
        ErrorModelcs SaveManifestArvInfoData(ManifestArvInfoRequestVM.ManifestArvInfoSave manifestArvInfoSave);
    }
}
