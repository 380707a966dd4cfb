/*
 * Serves TripRunningAuthVoucher lookups and saves as a thin layer over one repository. Each public
 * method other than the constructor works the same way: it starts the unit of work with the
 * division code carried by its request, passes the request unchanged to the matching repository
 * method, maps the result with AutoMapper into its declared return type, and commits. On any
 * exception the unit of work is rolled back and the same exception is rethrown to the caller.
 * Results come back in three shapes: nested list view models, DataTable results, and ErrorModelcs
 * status objects for the save and check calls. TripRunningAuthVoucherTEVAutoERAVsave is the only
 * method whose commit depends on the returned status text; every other method commits whenever no
 * exception occurs.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Holds no per-request state of its own. Each call relies on the unit of work being started,
    /// used and then committed or rolled back within that same call, so the methods can be called
    /// in any order.
    /// </summary>
    public class TripRunningAuthVoucherService : ITripRunningAuthVoucherService
    {
        /// <summary>
        /// Drives the per-request sequence BeginCon, repository call, Commit, with Rollback on
        /// failure. It is also where the repository comes from, so the repository is tied to the
        /// same unit of work that each method begins and ends.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Turns each repository result into the method's return type. The mapping runs before
        /// Commit, so a mapping failure also leads to Rollback.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Resolved once in the constructor and reused by every method. Each method calls exactly
        /// one member of it, between BeginCon and Commit.
        /// </summary>
        private readonly ITripRunningAuthVoucherRepository _tripRunningAuthVoucherRepository;

        /// <summary>
        /// Both dependencies are injected. The repository is not a parameter; it is requested from
        /// the unit of work, so both must be set up to supply it.
        /// </summary>
        public TripRunningAuthVoucherService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Fetching the repository through GetRepository rather than injecting it separately
            // keeps its calls under the same unit of work whose BeginCon, Commit and Rollback this
            // class controls.
            _tripRunningAuthVoucherRepository = _unitOfWork.GetRepository<ITripRunningAuthVoucherRepository>();
        }

        #region Branch Selection
        /// <summary>
        /// Returns branch selection rows mapped into the nested
        /// TripRunningAuthVoucherBranchSelectionList view model. The request is passed through
        /// untouched; any filtering is done by the repository.
        /// </summary>
        public TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList getTripRunningAuthVoucherBranchSelection(TripRunningAuthVoucherBranchSelectionRequestVM inputParameter)
        {
            try
            {
                // Must run before the repository call, because the division code in the request
                // selects what the unit of work is started for. A request whose divisionCode is
                // empty or null reaches BeginCon as it is; this method does not check it.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The repository call and the mapping are one expression inside the try. An
                // exception from either one skips Commit and goes to the catch block.
                TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList response = _mapper.Map<TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherBranchSelection(inputParameter));
                // Commit comes only after the response is fully mapped, so a caller never gets a
                // result from work that was not committed.
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                // Rollback runs before the rethrow so the unit of work is ended even when the call
                // fails.
                _unitOfWork.Rollback();
                // A bare throw keeps the original exception and its stack trace. Callers see the
                // repository or mapper error itself, not a wrapper.
                throw;
            }
        }

        #endregion

        #region Fleet Selection

        /// <summary>
        /// Returns fleet selection rows as a TripRunningAuthVoucherFleetSelectionList. It uses the
        /// same begin, fetch, map and commit sequence as the branch lookup, keyed on the request's
        /// divisionCode.
        /// </summary>
        public TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList getTripRunningAuthVoucherFleetSelection(TripRunningAuthVoucherFleetSelectionRequestVM inputParameter)
        {
            try
            {
                // The unit of work is started again for this call. Nothing from an earlier branch
                // lookup is reused, so each lookup stands on its own.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList response = _mapper.Map<TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherFleetSelection(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region GetOBL
        /// <summary>
        /// Returns the OBL view as a TripRunningAuthVoucherShowOBLList. The request type is
        /// specific to this lookup and supplies the divisionCode used to start the unit of work.
        /// </summary>
        public TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList getTripRunningAuthVoucherShowOBL(TripRunningAuthVoucherShowOBLRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList response = _mapper.Map<TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherShowOBL(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region DriverData
        /// <summary>
        /// Fetches driver data for the voucher and maps it into
        /// TripRunningAuthVoucherDriverDataList. An empty repository result is mapped as it is;
        /// this method does not check for it.
        /// </summary>
        public TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList getTripRunningAuthVoucherDriverData(TripRunningAuthVoucherDriverDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList response = _mapper.Map<TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherDriverData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Challan Data
        /// <summary>
        /// Returns IBL challan data mapped into TripRunningAuthVoucherIBLChallanList. It sits
        /// alongside the OBL challan lookup below; the two use different request types and
        /// different repository methods.
        /// </summary>
        public TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList getTripRunningAuthVoucherIBLChallanData(TripRunningAuthVoucherIBLChallanRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList response = _mapper.Map<TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherIBLChallanData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// OBL counterpart of the IBL challan lookup. Its result maps into
        /// TripRunningAuthVoucherOBLChallanList.
        /// </summary>
        public TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList getTripRunningAuthVoucherOBLChallanData(TripRunningAuthVoucherOBLChallanRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList response = _mapper.Map<TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherOBLChallanData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Unlike the list lookups above, this one asks the mapper for a DataTable, so the result
        /// has no view model in this class that fixes its columns. Callers must know the
        /// repository's column layout.
        /// </summary>
        public DataTable getTripRunningAuthVoucherDistrictData(TripRunningAuthVoucherDistrictRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // Mapping to DataTable still goes through AutoMapper, so it needs a map that the
                // mapper configuration can resolve for the repository's return type. A failure
                // here is rolled back like any other.
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherDistrictData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns pin data as a DataTable. The division code comes from the
        /// TripRunningAuthVoucherPinRequestVM's divisionCode property.
        /// </summary>
        public DataTable getTripRunningAuthVoucherPinData(TripRunningAuthVoucherPinRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherPinData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns Dly data as a DataTable for the division given in the request. It has the same
        /// commit and rollback handling as the other lookups.
        /// </summary>
        public DataTable getTripRunningAuthVoucherDlyData(TripRunningAuthVoucherDlyRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherDlyData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns toll data as a DataTable. A lookup that only reads data is still committed on
        /// success, because every method here ends the unit of work the same way.
        /// </summary>
        public DataTable getTripRunningAuthVoucherTollData(TripRunningAuthVoucherTollRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherTollData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns estimate data as a TripRunningAuthVoucherEstimateList rather than a DataTable,
        /// so its shape is fixed by that view model.
        /// </summary>
        public TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList getTripRunningAuthVoucherEstimateData(TripRunningAuthVoucherEstimateRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList response = _mapper.Map<TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherEstimateData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns enroute data as a DataTable for the requested division.
        /// </summary>
        public DataTable getTripRunningAuthVoucherEnrouteData(TripRunningAuthVoucherEnrouteRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherEnrouteData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Get Fuel Info    
        /// <summary>
        /// The mapping target is the single nested TripRunningAuthVoucherFuelInfo type, not a list.
        /// The caller gets one mapped object for the request.
        /// </summary>
        public TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo getTripRunningAuthVoucherFuelInfoData(TripRunningAuthVoucherFuelRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo response = _mapper.Map<TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherFuelInfoData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Get FUEL INFO CCS

        /// <summary>
        /// Returns CCS fuel info mapped into TripRunningAuthVoucherFuelInfoCCSList. This is
        /// separate from the single-object fuel info lookup above and calls a different repository
        /// method.
        /// </summary>
        public TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList getTripRunningAuthVoucherFuelInfoCCS(TripRunningAuthVoucherFuelInfoCCSRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList response = _mapper.Map<TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherFuelInfoCCS(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Bank Dtl

        /// <summary>
        /// Returns bank details as a DataTable. The division code from the request starts the unit
        /// of work before the repository is queried.
        /// </summary>
        public DataTable getTripRunningAuthVoucherBankDtl(TripRunningAuthVoucherBankDtlRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherBankDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get GPS Data

        /// <summary>
        /// Returns GPS data mapped into TripRunningAuthVoucherGPSList.
        /// </summary>
        public TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList getTripRunningAuthVoucherGPSData(TripRunningAuthVoucherGPSRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList response = _mapper.Map<TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherGPSData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Bank Acc No In Dtl

        /// <summary>
        /// Returns bank account number details as a DataTable. Its request type,
        /// TripRunningAuthVoucherBankAcNoDtlRequestVM, is spelled differently from the method name
        /// and must be used as it is.
        /// </summary>
        public DataTable getTripRunningAuthVoucherBankAccNoDtl(TripRunningAuthVoucherBankAcNoDtlRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherBankAccNoDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Fuel Branch 

        /// <summary>
        /// Returns fuel branch details as a DataTable through getTripRunningAuthVoucherFuelBrnDtl.
        /// TripRunningAuthVoucherGetFuelBranch further down uses a different request type and
        /// repository method.
        /// </summary>
        public DataTable getTripRunningAuthVoucherFuelBrnDtl(TripRunningAuthVoucherFuelBrnDtlRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherFuelBrnDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Data Cost
        /// <summary>
        /// Returns cost data mapped into TripRunningAuthVoucherCostList.
        /// </summary>
        public TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList getTripRunningAuthVoucherCostData(TripRunningAuthVoucherCostRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList response = _mapper.Map<TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherCostData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get ERAV Suggest Dtl

        /// <summary>
        /// Returns ERAV suggestion details as a DataTable for the division in the request.
        /// </summary>
        public DataTable getTripRunningAuthVoucherERAVSuggestDtl(TripRunningAuthVoucherERAVSuggestRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherERAVSuggestDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Handload Temp Dtl

        /// <summary>
        /// Returns HandLoad advance temp details as a DataTable, using
        /// TripRunningAuthVoucherLoadAdvTempRequestVM as its request type.
        /// </summary>
        public DataTable getTripRunningAuthVoucherHandLoadAdvTempDtl(TripRunningAuthVoucherLoadAdvTempRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherHandLoadAdvTempDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get ERV Proceed

        /// <summary>
        /// Returns the ERV proceed result as a TripRunningAuthVoucherERVProceedList. It is
        /// committed like a read even if the repository writes, because this method does not
        /// inspect the result.
        /// </summary>
        public TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList getTripRunningAuthVoucherERVProceed(TripRunningAuthVoucherERVProceedRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList response = _mapper.Map<TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherERVProceed(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get EmpTrip Dtl

        /// <summary>
        /// Returns employee trip details mapped into TripRunningAuthVoucherEmpTripDtlList.
        /// </summary>
        public TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList getTripRunningAuthVoucherEmpTripDtl(TripRunningAuthVoucherEmpTripDtlRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList response = _mapper.Map<TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherEmpTripDtl(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Happy Car

        /// <summary>
        /// Returns HappyCar data mapped into TripRunningAuthVoucherHappyCarList.
        /// </summary>
        public TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList getTripRunningAuthVoucherHappyCarData(TripRunningAuthVoucherHappyCarRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList response = _mapper.Map<TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherHappyCarData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Get CCS CORE

        /// <summary>
        /// Returns CCS core data mapped into TripRunningAuthVoucherCCSCoreList.
        /// </summary>
        public TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList getTripRunningAuthVoucherCCSCoreData(TripRunningAuthVoucherCCSCoreRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList response = _mapper.Map<TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherCCSCoreData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Save Check

        /// <summary>
        /// Returns an ErrorModelcs rather than data. Commit happens whenever no exception is
        /// thrown, whatever status the model holds, so the caller must read the returned status to
        /// learn whether the check passed.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveCheck(TripRunningAuthVoucherSaveCheckRequestVM inputParameter) 
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // The repository's result is mapped into ErrorModelcs. Any status text it carries
                // reaches the caller only through this returned object, not through an exception.
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherSaveCheck(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }



        #endregion

        #region Save Tev

        /// <summary>
        /// Saves through the repository and commits whenever no exception occurs. Unlike
        /// TripRunningAuthVoucherTEVAutoERAVsave, it does not look at the returned status before
        /// committing.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveTev(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherSaveTev(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Save Rail tEV

        /// <summary>
        /// Rail save with its own request type. It commits without checking the returned status, so
        /// a failure message in the ErrorModelcs is still followed by Commit.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherSaveRailTev(TripRunningAuthVoucherSaveRailTevRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherSaveRailTev(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Ger Show Btn

        /// <summary>
        /// Returns the data for the show action as a DataTable, queried for the division in the
        /// request.
        /// </summary>
        public DataTable getTripRunningAuthVoucherShowBtn(TripRunningAuthVoucherShowBtnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherShowBtn(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


        #endregion

        #region vendor Rate
        /// <summary>
        /// Returns vendor rate data mapped into TripRunningAuthVoucherVendorRateDSLList.
        /// </summary>
        public TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList getTripRunningAuthVoucherVendorRateDSL(TripRunningAuthVoucherVendorRateDSLRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList response = _mapper.Map<TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherVendorRateDSL(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Show Btn IBL

        /// <summary>
        /// Returns the IBL data for the show action as a TripRunningAuthVoucherShowBtnIBLList. It
        /// is separate from the DataTable-returning getTripRunningAuthVoucherShowBtn above.
        /// </summary>
        public TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList getTripRunningAuthVoucherShowBtnIBLData(TripRunningAuthVoucherShowBtnIBLRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList response = _mapper.Map<TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList>(_tripRunningAuthVoucherRepository.getTripRunningAuthVoucherShowBtnIBLData(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Submit Check

        /// <summary>
        /// Takes the same TripRunningAuthVoucherSaveTevRequestVM as the final save and the
        /// temp-table save below, so one request object can be passed to all three. This one
        /// commits whatever status it returns.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVSubmitCheck(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherTEVAutoERAVSubmitCheck(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Final Save

        /// <summary>
        /// Final save for the TEV auto ERAV flow, using the shared SaveTev request type. Commit
        /// follows any call that does not throw, so the returned ErrorModelcs is the only signal of
        /// an unsuccessful save.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVFinalSave(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherTEVAutoERAVFinalSave(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Save In temp Table
        /// <summary>
        /// The only method that chooses between Commit and Rollback based on the result rather than
        /// on an exception. A status that does not report success is rolled back but still returned
        /// normally, without throwing.
        /// </summary>
        public ErrorModelcs TripRunningAuthVoucherTEVAutoERAVsave(TripRunningAuthVoucherSaveTevRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                ErrorModelcs response = _mapper.Map<ErrorModelcs>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherTEVAutoERAVsave(inputParameter));
                // string.Contains is an ordinal, case-sensitive substring test. For example,
                // "Record Saved Successfully." or "1 Record Saved Successfully" commits, while
                // "record saved successfully" or any error text leads to Rollback.
                if (response.Status_Message.ToString().Contains("Record Saved Successfully"))
                {
                    // Commit is reached only when the repository's status text contains the exact
                    // success phrase.
                    _unitOfWork.Commit();
                }
                else
                {
                    // This path ends the unit of work without raising an exception. The caller
                    // learns of the failure only from the Status_Message it gets back.
                    _unitOfWork.Rollback();
                }

                // The response is returned from both branches, so the caller gets the same
                // ErrorModelcs whether the work was committed or rolled back.
                return response;
            }
            catch (Exception)
            {
                // An exception thrown while saving, mapping or reading Status_Message still leads
                // to Rollback and a rethrow, separate from the status-based rollback above.
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Get Id From Chln Num

        /// <summary>
        /// Looks up an ID from a challan number and returns a DataTable. This request type exposes
        /// the division as DivisionCode with a capital D, unlike the earlier requests.
        /// </summary>
        public DataTable TripRunningAuthVoucherIdCln(TripRunningAuthVoucherIdClnRequestVM inputParameter)
        {
            try
            {
                // BeginCon is given DivisionCode from this request type. A new method that copies
                // the pattern must use whatever division property its own request type provides.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherIdCln(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get To City In Save

        /// <summary>
        /// Returns the to-city data used when saving, as a DataTable, keyed on the request's
        /// DivisionCode.
        /// </summary>
        public DataTable TripRunningAuthVoucherToCity(TripRunningAuthVoucherToCityRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherToCity(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get ID FROm Fuel Info

        /// <summary>
        /// Returns the ID taken from fuel info as a DataTable.
        /// </summary>
        public DataTable TripRunningAuthVoucherIdFuelInfo(TripRunningAuthVoucherIdFuelInfoRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherIdFuelInfo(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region Get Tev Paid Branch

        /// <summary>
        /// Returns the TEV paid branch as a DataTable for the request's DivisionCode.
        /// </summary>
        public DataTable TripRunningAuthVoucherIdTevPaidBranch(TripRunningAuthVoucherIdTevPaidBranchRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherIdTevPaidBranch(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Get Fuel Branch

        /// <summary>
        /// Uses TripRunningAuthVoucherGetFuelBranchRequestVM and its own repository method; it is
        /// separate from getTripRunningAuthVoucherFuelBrnDtl above, though both return a DataTable.
        /// </summary>
        public DataTable TripRunningAuthVoucherGetFuelBranch(TripRunningAuthVoucherGetFuelBranchRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                DataTable response = _mapper.Map<DataTable>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherGetFuelBranch(inputParameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region DROUTE

        /// <summary>
        /// Returns the DRoute sequence as a TripRunningAuthVoucherDRouteGetSeqList. It takes the
        /// outer TripRunningAuthVoucherDRouteRequestModel, whose nested Insert type is what the
        /// insert method below expects.
        /// </summary>
        public TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList TripRunningAuthVoucherGetDRoute(TripRunningAuthVoucherDRouteRequestModel inputparameter)
        {
            try
            {
                // The division code comes from the outer request model's DivisionCode property.
                _unitOfWork.BeginCon(inputparameter.DivisionCode);
                TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList response = _mapper.Map<TripRunningAuthVoucherDRouteGetSeqVM.TripRunningAuthVoucherDRouteGetSeqList>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherGetDRoute(inputparameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        #endregion

        #region DROUTE Insert
        /// <summary>
        /// Inserts a DRoute entry and returns the mapped TripRunningAuthVoucherDRouteVM. Commit
        /// follows any call that does not throw, whatever the returned model holds.
        /// </summary>
        public TripRunningAuthVoucherDRouteVM TripRunningAuthVoucherInsertDRoute(TripRunningAuthVoucherDRouteRequestModel.TripRunningAuthVoucherDRouteInsert inputparameter)
        {
            try
            {
                // The nested insert model has no divisionCode or DivisionCode member used here;
                // its division is read from V_DIVCD, and that value starts the unit of work.
                _unitOfWork.BeginCon(inputparameter.V_DIVCD);
                TripRunningAuthVoucherDRouteVM response = _mapper.Map<TripRunningAuthVoucherDRouteVM>(_tripRunningAuthVoucherRepository.TripRunningAuthVoucherInsertDRoute(inputparameter));
                _unitOfWork.Commit();
                return response;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
