/*
 * Seventeen DataTable subclasses, each with no members, so any columns come from the code that
 * fills them. They are distinct types: a signature naming one rejects the others at compile time.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class TripRunningAuthVoucherBranchSelectionModel : DataTable
    {
    }

    public class TripRunningAuthVoucherCCSCoreModel : DataTable
    {
    }

    public class TripRunningAuthVoucherCostModel : DataTable
    {
    }

    public class TripRunningAuthVoucherDriverDataModel : DataTable
    {
    }

    public class TripRunningAuthVoucherERVProceedModel : DataTable
    {
    }

    public class TripRunningAuthVoucherEmpTripDtlModel : DataTable
    {
    }

    public class TripRunningAuthVoucherEstimateModel : DataTable
    {
    }

    public class TripRunningAuthVoucherFleetSelectionModel : DataTable
    {
    }

    public class TripRunningAuthVoucherFuelInfoCCSModel : DataTable
    {
    }

    /// <summary>
    /// Unlike its siblings, this name ends in Models, yet it is still a single empty table type,
    /// separate from FuelInfoCCSModel.
    /// </summary>
    public class TripRunningAuthVoucherFuelInfoModels : DataTable
    {
    }

    public class TripRunningAuthVoucherGPSModel : DataTable
    {
    }

    public class TripRunningAuthVoucherHappyCarModel : DataTable
    {
    }

    public class TripRunningAuthVoucherIBLChallanModel : DataTable
    {
    }

    public class TripRunningAuthVoucherOBLChallanModel : DataTable
    {
    }

    public class TripRunningAuthVoucherShowBtnIBLModel : DataTable
    {
    }

    public class TripRunningAuthVoucherShowOBLModel : DataTable
    {
    }

    public class TripRunningAuthVoucherVendorRateDSLModel : DataTable
    {
    }
}
