/*
 * Declares the driver payment calls: pay mode, bank code and branch lookups, a grid bind, an
 * export read, and a save returning ErrorModelcs. The alias on this line ties
 * DriverPaymentPayModeRequestVM in this file to the type in EVDARIA.Group.Common.RequestModel. It
 * takes precedence over any same-named type brought in by the namespace using directives below.
 */
using DriverPaymentPayModeRequestVM = EVDARIA.Group.Common.RequestModel.DriverPaymentPayModeRequestVM;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBankCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBindGridDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentDrpBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentExportDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentPayModeVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IDriverPaymentService
    {
        DriverPaymentPayModeList DriverPaymentPayMode(DriverPaymentPayModeRequestVM inputParameter);
        DriverPaymentBankCodeList DriverPaymentBankCode(DriverPaymentBankCodeRequestVM inputParameter);
        DriverPaymentDrpBranchList DriverPaymentDrpBranch(DriverPaymentDrpBranchRequestVM inputParameter);
        DriverPaymentBindGridDataList DriverPaymentBindGridData(DriverPaymentBindGridDataRequestVM inputParameter);
        DriverPaymentExportDataList DriverPaymentExportData(DriverPaymentExportDataRequestVM inputParameter);
        ErrorModelcs DriverPaymentSaveData(DriverPaymentSaveDataRequestVM inputParameter);
    }
}
