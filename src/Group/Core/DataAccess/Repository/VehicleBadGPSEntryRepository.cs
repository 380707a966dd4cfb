/*
 * Serves the bad GPS entry screen through seven pass-through calls to the inherited Execute. Five
 * read methods fetch branch, vehicle type, show, state and district lists, and one grid method
 * fetches the saved entries. One save method returns ErrorModelcs. Each request type is distinct,
 * so the parameter type alone picks which call is made. Nothing is cached or checked here.
 */
using EVDARIA.Group.Common.RequestModel.VehicleBadGPSEntryRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleBadGPSEntryVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class VehicleBadGPSEntryRepository : GenericRepository, IVehicleBadGPSEntryRepository
    {
        /// <summary>
        /// Only forwards the unit of work, so this repository adds no state between calls.
        /// </summary>
        public VehicleBadGPSEntryRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Method names mix a lowercase get prefix with capitalised ones; callers must use them
        /// exactly as declared.
        /// </summary>
        public VehicleBadGPSEntryBrnDtlList getVehicleBadGPSEntryBrnDtlData(VehicleBadGPSEntryReqBrnDtl inputParameter)
        {
            return Execute<VehicleBadGPSEntryBrnDtlList>(inputParameter);
        }

        public VehicleBadGPSEntryVehTypeList getVehicleBadGPSEntryVehTypeData(VehicleBadGPSEntryReqVehType inputParameter)
        {
            return Execute<VehicleBadGPSEntryVehTypeList>(inputParameter);
        }

        public VehicleBadGPSEntryShowList getVehicleBadGPSEntryShowData(VehicleBadGPSEntryReqShow inputParameter)
        {
            return Execute<VehicleBadGPSEntryShowList>(inputParameter);
        }

        public VehicleBadGPSEntryStateList getVehicleBadGPSEntryStateData(VehicleBadGPSEntryReqState inputParameter)
        {
            return Execute<VehicleBadGPSEntryStateList>(inputParameter);
        }

        public VehicleBadGPSEntryDistrictList getVehicleBadGPSEntryDistrictData(VehicleBadGPSEntryReqDistrict inputParameter)
        {
            return Execute<VehicleBadGPSEntryDistrictList>(inputParameter);
        }

        /// <summary>
        /// The save outcome comes back as ErrorModelcs and is not re-read here, so a caller wanting
        /// the updated grid must call the grid method itself.
        /// </summary>
        public ErrorModelcs VehicleBadGPSEntrySaveData(VehicleBadGPSEntryReqSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public VehicleBadGPSEntryGridViewList VehicleBadGPSEntryGridViewData(VehicleBadGPSEntryReqGridView inputParameter)
        {
            return Execute<VehicleBadGPSEntryGridViewList>(inputParameter);
        }
    }
}
