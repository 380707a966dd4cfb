/*
 * Declares a consignment-detail lookup that returns a DataTable and a save that returns
 * ErrorModelcs.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.FishBoneRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IFishBoneService
    {
        DataTable FishBoneCnsDtl(FishBoneCnsDtlRequestVM inputParameter);
        ErrorModelcs FishBoneSave(FishBoneSaveRequestVM inputParameter);
    }
}
