/*
 * Provides the driver payment screen's calls: pay-mode, bank-code and branch drop-downs, grid
 * data, export data and a save. Each passes its request view model to the inherited Execute and
 * returns a typed list or ErrorModelcs. The alias on this line binds DriverPaymentPayModeRequestVM
 * to the Common.RequestModel type, ahead of any same-named type from the namespace imports below,
 * so the parameter of DriverPaymentPayMode cannot become ambiguous.
 */
using DriverPaymentPayModeRequestVM = EVDARIA.Group.Common.RequestModel.DriverPaymentPayModeRequestVM;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBankCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBindGridDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentDrpBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentExportDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentPayModeVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class DriverPaymentRepository : GenericRepository, IDriverPaymentRepository
    {
        public DriverPaymentRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DriverPaymentPayModeList DriverPaymentPayMode(DriverPaymentPayModeRequestVM inputParameter)
        {
            return Execute<DriverPaymentPayModeList>(inputParameter);
        }

        public DriverPaymentBankCodeList DriverPaymentBankCode(DriverPaymentBankCodeRequestVM inputParameter)
        {
            return Execute<DriverPaymentBankCodeList>(inputParameter);
        }

        public DriverPaymentDrpBranchList DriverPaymentDrpBranch(DriverPaymentDrpBranchRequestVM inputParameter)
        {
            return Execute<DriverPaymentDrpBranchList>(inputParameter);
        }

        /// <summary>
        /// Grid data and export data take different request types and return different lists, so a
        /// request built for the grid cannot be passed to the export call.
        /// </summary>
        public DriverPaymentBindGridDataList DriverPaymentBindGridData(DriverPaymentBindGridDataRequestVM inputParameter)
        {
            return Execute<DriverPaymentBindGridDataList>(inputParameter);
        }

        public DriverPaymentExportDataList DriverPaymentExportData(DriverPaymentExportDataRequestVM inputParameter)
        {
            return Execute<DriverPaymentExportDataList>(inputParameter);
        }

        /// <summary>
        /// Returns ErrorModelcs, the only result in this class that is not a list.
        /// </summary>
        public ErrorModelcs DriverPaymentSaveData(DriverPaymentSaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
