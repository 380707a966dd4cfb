/*
 * Supports changing the driver of an own vehicle. The AcntrData, FltBranch and FltNo lookups
 * return typed lists, and the save returns ErrorModelcs. Each method forwards its request view
 * model unchanged to the inherited Execute; the class declares no fields, so it shares nothing
 * beyond what the GenericRepository base keeps.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleAcntrDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltNoVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class DriverChangeOwnVehicleRepository : GenericRepository, IDriverChangeOwnVehicleRepository
    {
        public DriverChangeOwnVehicleRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DriverChangeOwnVehicleAcntrDataList DriverChangeOwnVehicleAcntrData(DriverChangeOwnVehicleAcntrDataRequestVM inputParameter)
        {
            return Execute<DriverChangeOwnVehicleAcntrDataList>(inputParameter);
        }

        /// <summary>
        /// The method has the same name as its result type, DriverChangeOwnVehicleFltBranchList;
        /// that type is found through the FltBranchVM namespace import.
        /// </summary>
        public DriverChangeOwnVehicleFltBranchList DriverChangeOwnVehicleFltBranchList(DriverChangeOwnVehicleFltBranchRequestVM inputParameter)
        {
            return Execute<DriverChangeOwnVehicleFltBranchList>(inputParameter);
        }

        public DriverChangeOwnVehicleFltNoList DriverChangeOwnVehicleFltNoList(DriverChangeOwnVehicleFltNoRequestVM inputParameter)
        {
            return Execute<DriverChangeOwnVehicleFltNoList>(inputParameter);
        }

        /// <summary>
        /// The save's outcome comes back as an ErrorModelcs; no data list is returned.
        /// </summary>
        public ErrorModelcs DriverChangeOwnVehicleSaveData(DriverChangeOwnVehicleSaveRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
