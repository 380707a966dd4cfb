/*
 * Wraps empty DataTable subclasses in member-less outer classes, so most tables are reached as
 * Wrapper.Table, for example TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList. One type,
 * TripRunningAuthVoucherDRouteVM, is itself a DataTable with no wrapper. None of the tables adds
 * columns or behaviour, so each is a plain DataTable whose schema comes from the code that loads
 * it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    public class TripRunningAuthVoucherBranchSelectionVM
    {
        public class TripRunningAuthVoucherBranchSelectionList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherCCSCoreVM
    {
        public class TripRunningAuthVoucherCCSCoreList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherCostVM
    {
        public class TripRunningAuthVoucherCostList : DataTable
        {
        }
    }

    /// <summary>
    /// The DRouteGetSeq table is nested, unlike the DRoute table that follows; the two are
    /// unrelated types despite sharing a prefix.
    /// </summary>
    public class TripRunningAuthVoucherDRouteGetSeqVM
    {
        public class TripRunningAuthVoucherDRouteGetSeqList : DataTable
        {
        }
    }

    /// <summary>
    /// Derives from DataTable directly despite the VM suffix, so it is used without an outer class
    /// name, unlike its neighbours.
    /// </summary>
    public class TripRunningAuthVoucherDRouteVM : DataTable
    {
    }

    public class TripRunningAuthVoucherDriverDataVM
    {
        public class TripRunningAuthVoucherDriverDataList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherERVProceedVM
    {
        public class TripRunningAuthVoucherERVProceedList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherEmpTripDtlVM
    {
        public class TripRunningAuthVoucherEmpTripDtlList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherEstimateVM
    {
        public class TripRunningAuthVoucherEstimateList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherFleetSelectionVM
    {
        public class TripRunningAuthVoucherFleetSelectionList : DataTable
        {
        }
    }

    /// <summary>
    /// TripRunningAuthVoucherFuelInfoCCSList and TripRunningAuthVoucherFuelInfo, under
    /// TripRunningAuthVoucherGetFuelInfoVM, are separate types; one cannot be cast to the other.
    /// </summary>
    public class TripRunningAuthVoucherFuelInfoCCSVM
    {
        public class TripRunningAuthVoucherFuelInfoCCSList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherGPSVM
    {
        public class TripRunningAuthVoucherGPSList : DataTable
        {
        }
    }

    /// <summary>
    /// The nested table here has no List suffix and does not repeat the wrapper's Get stem, so the
    /// full name is TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo.
    /// </summary>
    public class TripRunningAuthVoucherGetFuelInfoVM
    {
        public class TripRunningAuthVoucherFuelInfo : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherHappyCarVM
    {
        public class TripRunningAuthVoucherHappyCarList : DataTable
        {
        }
    }

    /// <summary>
    /// The IBL and OBL challan tables are separate types with identical empty bodies, so code that
    /// handles both needs overloads or has to work through the DataTable base type.
    /// </summary>
    public class TripRunningAuthVoucherIBLChallanVM
    {
        public class TripRunningAuthVoucherIBLChallanList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherOBLChallanVM
    {
        public class TripRunningAuthVoucherOBLChallanList : DataTable
        {
        }
    }

    /// <summary>
    /// The nested names differ in pattern: ShowBtnIBL here, but ShowOBL without Btn in the next
    /// wrapper.
    /// </summary>
    public class TripRunningAuthVoucherShowBtnIBLVM
    {
        public class TripRunningAuthVoucherShowBtnIBLList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherShowOBLVM
    {
        public class TripRunningAuthVoucherShowOBLList : DataTable
        {
        }
    }

    public class TripRunningAuthVoucherVendorRateDSLVM
    {
        public class TripRunningAuthVoucherVendorRateDSLList : DataTable
        {
        }
    }
}
