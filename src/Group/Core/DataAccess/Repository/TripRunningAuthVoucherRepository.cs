/*
 * Gathers the TripRunningAuthVoucher calls, each of which forwards its request object to the
 * inherited Execute<T> and returns that result unchanged. Results come in three shapes. Typed list
 * models cover branch, fleet, OBL, driver, challan, estimate, GPS, cost and similar reads. Plain
 * System.Data.DataTable covers lookups such as district, pin, toll, bank and fuel branch.
 * ErrorModelcs covers the save and check calls, four of which share
 * TripRunningAuthVoucherSaveTevRequestVM. The D route pair at the end uses an outer request model
 * for the read and its nested insert type for the insert. No method validates, combines or caches
 * anything, and the class holds no state of its own.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class TripRunningAuthVoucherRepository : GenericRepository, ITripRunningAuthVoucherRepository
    {
        /// <summary>
        /// The unit of work goes straight to GenericRepository, and this class declares no fields.
        /// </summary>
        public TripRunningAuthVoucherRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Most reads here start with a lower-case get, while the saves and the later Id, ToCity
        /// and GetFuelBranch calls start with TripRunningAuthVoucher. Both styles are plain
        /// pass-throughs to Execute.
        /// </summary>
        public TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList getTripRunningAuthVoucherBranchSelection(TripRunningAuthVoucherBranchSelectionRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList>(inputParameter);
        }

        public TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList getTripRunningAuthVoucherFleetSelection(TripRunningAuthVoucherFleetSelectionRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList>(inputParameter);
        }

        /// <summary>
        /// The OBL show read and the OBL challan read further down use different request and result
        /// types, so one cannot stand in for the other.
        /// </summary>
        public TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList getTripRunningAuthVoucherShowOBL(TripRunningAuthVoucherShowOBLRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList>(inputParameter);
        }

        public TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList getTripRunningAuthVoucherDriverData(TripRunningAuthVoucherDriverDataRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList>(inputParameter);
        }

        /// <summary>
        /// The IBL and OBL challan reads mirror each other. Each has its own request type and its
        /// own list result.
        /// </summary>
        public TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList getTripRunningAuthVoucherIBLChallanData(TripRunningAuthVoucherIBLChallanRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList>(inputParameter);
        }

        public TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList getTripRunningAuthVoucherOBLChallanData(TripRunningAuthVoucherOBLChallanRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList>(inputParameter);
        }

        /// <summary>
        /// This method returns a raw DataTable with no typed row model. The caller depends on
        /// column names set wherever Execute gets its data, and a change there is not caught at
        /// compile time.
        /// </summary>
        public DataTable getTripRunningAuthVoucherDistrictData(TripRunningAuthVoucherDistrictRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Pin data, like district data, comes back as a DataTable and has the same lack of
        /// compile-time column checks.
        /// </summary>
        public DataTable getTripRunningAuthVoucherPinData(TripRunningAuthVoucherPinRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getTripRunningAuthVoucherDlyData(TripRunningAuthVoucherDlyRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Toll data is also a DataTable. Only the request type distinguishes it from the district,
        /// pin and delivery reads.
        /// </summary>
        public DataTable getTripRunningAuthVoucherTollData(TripRunningAuthVoucherTollRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The estimate comes back as a typed list, unlike the DataTable lookups around it.
        /// </summary>
        public TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList getTripRunningAuthVoucherEstimateData(TripRunningAuthVoucherEstimateRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList>(inputParameter);
        }

        public DataTable getTripRunningAuthVoucherEnrouteData(TripRunningAuthVoucherEnrouteRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// This method returns a single TripRunningAuthVoucherFuelInfo, not a list. The related
        /// getTripRunningAuthVoucherFuelInfoCCS returns a list type and takes a different request
        /// type.
        /// </summary>
        public TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo getTripRunningAuthVoucherFuelInfoData(TripRunningAuthVoucherFuelRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo>(inputParameter);
        }

        public TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList getTripRunningAuthVoucherFuelInfoCCS(TripRunningAuthVoucherFuelInfoCCSRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList>(inputParameter);
        }

        /// <summary>
        /// Bank detail and bank account number detail are separate calls with separate request
        /// types, and both return a DataTable.
        /// </summary>
        public DataTable getTripRunningAuthVoucherBankDtl(TripRunningAuthVoucherBankDtlRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList getTripRunningAuthVoucherGPSData(TripRunningAuthVoucherGPSRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList>(inputParameter);
        }

        public DataTable getTripRunningAuthVoucherBankAccNoDtl(TripRunningAuthVoucherBankAcNoDtlRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// getTripRunningAuthVoucherFuelBrnDtl and TripRunningAuthVoucherGetFuelBranch both return
        /// a DataTable, but they take different request types.
        /// </summary>
        public DataTable getTripRunningAuthVoucherFuelBrnDtl(TripRunningAuthVoucherFuelBrnDtlRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList getTripRunningAuthVoucherCostData(TripRunningAuthVoucherCostRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList>(inputParameter);
        }

        public DataTable getTripRunningAuthVoucherERAVSuggestDtl(TripRunningAuthVoucherERAVSuggestRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The method name says HandLoadAdvTemp while the request type is
        /// TripRunningAuthVoucherLoadAdvTempRequestVM.
        /// </summary>
        public DataTable getTripRunningAuthVoucherHandLoadAdvTempDtl(TripRunningAuthVoucherLoadAdvTempRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList getTripRunningAuthVoucherERVProceed(TripRunningAuthVoucherERVProceedRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList>(inputParameter);
        }

        public TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList getTripRunningAuthVoucherEmpTripDtl(TripRunningAuthVoucherEmpTripDtlRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList>(inputParameter);
        }

        /// <summary>
        /// Like the other typed reads, the HappyCar and CCS core calls return their list model
        /// exactly as Execute produces it.
        /// </summary>
        public TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList getTripRunningAuthVoucherHappyCarData(TripRunningAuthVoucherHappyCarRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList>(inputParameter);
        }

        public TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList getTripRunningAuthVoucherCCSCoreData(TripRunningAuthVoucherCCSCoreRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList>(inputParameter);
        }

        /// <summary>
        /// TripRunningAuthVoucherSaveCheck has its own request type, unlike the TEV auto ERAV calls
        /// below, which reuse the SaveTev request.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveCheck(TripRunningAuthVoucherSaveCheckRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// TripRunningAuthVoucherSaveTevRequestVM is shared by this method and the three
        /// TEVAutoERAV methods. All four have the same body and differ only in name, so a change to
        /// that request type affects all four.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveTev(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The rail TEV save takes its own request type but also returns ErrorModelcs.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveRailTev(TripRunningAuthVoucherSaveRailTevRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// ShowBtn returns a DataTable, while ShowBtnIBL below returns a typed list with a
        /// different request type.
        /// </summary>
        public DataTable getTripRunningAuthVoucherShowBtn(TripRunningAuthVoucherShowBtnRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList getTripRunningAuthVoucherVendorRateDSL(TripRunningAuthVoucherVendorRateDSLRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList>(inputParameter);
        }

        public TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList getTripRunningAuthVoucherShowBtnIBLData(TripRunningAuthVoucherShowBtnIBLRequestVM inputParameter)
        {
            return Execute<TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList>(inputParameter);
        }

        /// <summary>
        /// SubmitCheck, FinalSave and save take the same request object. The repository imposes no
        /// order between them, so any required sequence is left to the caller or to Execute.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVSubmitCheck(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVFinalSave(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVsave(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The Id and ToCity lookups from here on each return a DataTable, keyed only by their own
        /// request types.
        /// </summary>
        public DataTable TripRunningAuthVoucherIdCln(TripRunningAuthVoucherIdClnRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable TripRunningAuthVoucherToCity(TripRunningAuthVoucherToCityRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable TripRunningAuthVoucherIdFuelInfo(TripRunningAuthVoucherIdFuelInfoRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable TripRunningAuthVoucherIdTevPaidBranch(TripRunningAuthVoucherIdTevPaidBranchRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable TripRunningAuthVoucherGetFuelBranch(TripRunningAuthVoucherGetFuelBranchRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The D route read takes the outer TripRunningAuthVoucherDRouteRequestModel. The insert
        /// below takes the TripRunningAuthVoucherDRouteInsert type nested inside it.
        /// </summary>
        public TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList TripRunningAuthVoucherGetDRoute(TripRunningAuthVoucherDRouteRequestModel inputparameter)
        {
            return Execute<TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList>(inputparameter);
        }

        /// <summary>
        /// The insert returns TripRunningAuthVoucherDRouteVM itself, not a list type, unlike the
        /// read above, which returns
        /// TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList.
        /// </summary>
        public TripRunningAuthVoucherDRouteVM TripRunningAuthVoucherInsertDRoute(TripRunningAuthVoucherDRouteRequestModel.TripRunningAuthVoucherDRouteInsert inputparameter)
        {
            return Execute<TripRunningAuthVoucherDRouteVM>(inputparameter);
        }
    }
}
