/*
 * Declares the data-access contract behind TripRunningAuthVoucher. It groups branch, fleet,
 * driver, challan, district, pin, toll, fuel, bank, GPS, cost, route and vendor-rate lookups with
 * save and check members that report through ErrorModelcs. Each member takes one request VM.
 * Results come back as typed list classes, a few single objects, or plain DataTables. Member
 * casing is mixed between get and Get prefixes, so callers must match each name exactly.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ITripRunningAuthVoucherRepository
    {
        TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList getTripRunningAuthVoucherBranchSelection(TripRunningAuthVoucherBranchSelectionRequestVM inputParameter);
        TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList getTripRunningAuthVoucherFleetSelection(TripRunningAuthVoucherFleetSelectionRequestVM inputParameter);
        TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList getTripRunningAuthVoucherShowOBL(TripRunningAuthVoucherShowOBLRequestVM inputParameter);
        TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList getTripRunningAuthVoucherDriverData(TripRunningAuthVoucherDriverDataRequestVM inputParameter);
        TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList getTripRunningAuthVoucherIBLChallanData(TripRunningAuthVoucherIBLChallanRequestVM inputParameter);
        TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList getTripRunningAuthVoucherOBLChallanData(TripRunningAuthVoucherOBLChallanRequestVM inputParameter);
        /// <summary>
        /// This and the other DataTable-returning members carry no compile-time column shape, so
        /// callers and the implementation must agree on column names by convention.
        /// </summary>
        DataTable getTripRunningAuthVoucherDistrictData(TripRunningAuthVoucherDistrictRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherPinData(TripRunningAuthVoucherPinRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherDlyData(TripRunningAuthVoucherDlyRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherTollData(TripRunningAuthVoucherTollRequestVM inputParameter);
        TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList getTripRunningAuthVoucherEstimateData(TripRunningAuthVoucherEstimateRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherEnrouteData(TripRunningAuthVoucherEnrouteRequestVM inputParameter);
        /// <summary>
        /// Returns TripRunningAuthVoucherFuelInfo, a single object, where its neighbours return
        /// List types.
        /// </summary>
        TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo getTripRunningAuthVoucherFuelInfoData(TripRunningAuthVoucherFuelRequestVM inputParameter);
        TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList getTripRunningAuthVoucherFuelInfoCCS(TripRunningAuthVoucherFuelInfoCCSRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherBankDtl(TripRunningAuthVoucherBankDtlRequestVM inputParameter);
        TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList getTripRunningAuthVoucherGPSData(TripRunningAuthVoucherGPSRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherBankAccNoDtl(TripRunningAuthVoucherBankAcNoDtlRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherFuelBrnDtl(TripRunningAuthVoucherFuelBrnDtlRequestVM inputParameter);
        TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList getTripRunningAuthVoucherCostData(TripRunningAuthVoucherCostRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherERAVSuggestDtl(TripRunningAuthVoucherERAVSuggestRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherHandLoadAdvTempDtl(TripRunningAuthVoucherLoadAdvTempRequestVM inputParameter);
        TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList getTripRunningAuthVoucherERVProceed(TripRunningAuthVoucherERVProceedRequestVM inputParameter);
        TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList getTripRunningAuthVoucherEmpTripDtl(TripRunningAuthVoucherEmpTripDtlRequestVM inputParameter);
        TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList getTripRunningAuthVoucherHappyCarData(TripRunningAuthVoucherHappyCarRequestVM inputParameter);
        TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList getTripRunningAuthVoucherCCSCoreData(TripRunningAuthVoucherCCSCoreRequestVM inputParameter);
        /// <summary>
        /// SaveCheck, SaveTev and SaveRailTev each report their outcome only through ErrorModelcs.
        /// </summary>
        ErrorModelcs TripRunningAuthVoucherSaveCheck(TripRunningAuthVoucherSaveCheckRequestVM inputParameter);
        /// <summary>
        /// TripRunningAuthVoucherSaveTevRequestVM is also the input of the three TEVAutoERAV
        /// members, so a field added for any of these four calls is visible to all of them.
        /// </summary>
        ErrorModelcs TripRunningAuthVoucherSaveTev(TripRunningAuthVoucherSaveTevRequestVM inputParameter);
        ErrorModelcs TripRunningAuthVoucherSaveRailTev(TripRunningAuthVoucherSaveRailTevRequestVM inputParameter);
        DataTable getTripRunningAuthVoucherShowBtn(TripRunningAuthVoucherShowBtnRequestVM inputParameter);
        TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList getTripRunningAuthVoucherVendorRateDSL(TripRunningAuthVoucherVendorRateDSLRequestVM inputParameter);
        TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList getTripRunningAuthVoucherShowBtnIBLData(TripRunningAuthVoucherShowBtnIBLRequestVM inputParameter);
        /// <summary>
        /// Submit check, final save and save share one request type and the ErrorModelcs result.
        /// Nothing in these signatures enforces an order between them.
        /// </summary>
        ErrorModelcs TripRunningAuthVoucherTEVAutoERAVSubmitCheck(TripRunningAuthVoucherSaveTevRequestVM inputParameter);
        ErrorModelcs TripRunningAuthVoucherTEVAutoERAVFinalSave(TripRunningAuthVoucherSaveTevRequestVM inputParameter);
        ErrorModelcs TripRunningAuthVoucherTEVAutoERAVsave(TripRunningAuthVoucherSaveTevRequestVM inputParameter);
        /// <summary>
        /// These five lookups drop the get prefix but, like the get DataTable members, return
        /// untyped DataTables.
        /// </summary>
        DataTable TripRunningAuthVoucherIdCln(TripRunningAuthVoucherIdClnRequestVM inputParameter);
        DataTable TripRunningAuthVoucherToCity(TripRunningAuthVoucherToCityRequestVM inputParameter);
        DataTable TripRunningAuthVoucherIdFuelInfo(TripRunningAuthVoucherIdFuelInfoRequestVM inputParameter);
        DataTable TripRunningAuthVoucherIdTevPaidBranch(TripRunningAuthVoucherIdTevPaidBranchRequestVM inputParameter);
        DataTable TripRunningAuthVoucherGetFuelBranch(TripRunningAuthVoucherGetFuelBranchRequestVM inputParameter);
        /// <summary>
        /// GetDRoute takes the outer TripRunningAuthVoucherDRouteRequestModel. InsertDRoute below
        /// takes its nested TripRunningAuthVoucherDRouteInsert type, so the two requests are
        /// distinct types even though they are declared together.
        /// </summary>
        TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList TripRunningAuthVoucherGetDRoute(TripRunningAuthVoucherDRouteRequestModel inputparameter);
        /// <summary>
        /// Returns TripRunningAuthVoucherDRouteVM directly, unlike the Save members, which return
        /// ErrorModelcs.
        /// </summary>
        TripRunningAuthVoucherDRouteVM TripRunningAuthVoucherInsertDRoute(TripRunningAuthVoucherDRouteRequestModel.TripRunningAuthVoucherDRouteInsert inputparameter);
    }
}
