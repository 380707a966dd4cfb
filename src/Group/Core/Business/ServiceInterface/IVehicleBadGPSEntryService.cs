/*
 * Declares the bad GPS entry contract: branch, vehicle type, show, state, district and grid view
 * reads, plus one save that returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.VehicleBadGPSEntryRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleBadGPSEntryVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IVehicleBadGPSEntryService
    {
        VehicleBadGPSEntryBrnDtlList getVehicleBadGPSEntryBrnDtlData(VehicleBadGPSEntryReqBrnDtl inputParameter);
        VehicleBadGPSEntryVehTypeList getVehicleBadGPSEntryVehTypeData(VehicleBadGPSEntryReqVehType inputParameter);
        VehicleBadGPSEntryShowList getVehicleBadGPSEntryShowData(VehicleBadGPSEntryReqShow inputParameter);
        VehicleBadGPSEntryStateList getVehicleBadGPSEntryStateData(VehicleBadGPSEntryReqState inputParameter);
        VehicleBadGPSEntryDistrictList getVehicleBadGPSEntryDistrictData(VehicleBadGPSEntryReqDistrict inputParameter);
        /// <summary>
        /// This is the only write. Its VehicleBadGPSEntryReqSave model is distinct from the grid
        /// view request below.
        /// </summary>
        ErrorModelcs VehicleBadGPSEntrySaveData(VehicleBadGPSEntryReqSave inputParameter);
        /// <summary>
        /// Unlike the get-prefixed reads above, the grid view member has no prefix.
        /// </summary>
        VehicleBadGPSEntryGridViewList VehicleBadGPSEntryGridViewData(VehicleBadGPSEntryReqGridView inputParameter);
    }
}
