/*
 * Each class passes a request to one repository query, converts the result with AutoMapper and
 * returns it, wrapping every call in a unit-of-work session. Every class receives an IUnitOfWork
 * and an IMapper in its constructor and takes its repository from that unit of work once, so all
 * methods of one instance share the same unit of work. Each method follows the same order: open
 * the session, query and map, Commit, and return. On any exception it calls Rollback and rethrows.
 * Most methods open the session with BeginCon and the request's DivisionCode.
 * ConsigneeLatLngupdateService instead calls Begin with no argument.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.CALLAREL.Application.Services
{
    // CnsWiseAllReportService
    public class CnsWiseAllReportService: ICnsWiseAllReportService
    {
        /// <summary>
        /// Holds the session state that Begin or BeginCon opens and that Commit or Rollback ends.
        /// It is shared by every call on this instance, so two calls on the same instance at once
        /// would use the same unit of work.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Turns the repository's return value into the DataTable that getCnsWiseAllReportShowData
        /// returns.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Taken from the unit of work rather than injected, so the repository is tied to the same
        /// unit of work this service opens and commits.
        /// </summary>
        private readonly ICnsWiseAllReportRepository _cnsWiseAllReportRepository;

        /// <summary>
        /// The repository is fetched here, before any session is opened. Fetching it needs no open
        /// session, and the same repository object is reused by every later call.
        /// </summary>
        public CnsWiseAllReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._cnsWiseAllReportRepository = this._unitOfWork.GetRepository<ICnsWiseAllReportRepository>();
        }

        /// <summary>
        /// Opens a session for the request's division, runs the show query, maps the result to a
        /// DataTable, and commits before returning. If inputParameter is null, reading DivisionCode
        /// throws inside the try, so Rollback runs even though BeginCon never did.
        /// </summary>
        public DataTable getCnsWiseAllReportShowData(CnsWiseAllReportShowRequestVM inputParameter)
        {
            try
            {
                // The division code is read from the request, so callers must set DivisionCode
                // before calling.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping runs before Commit, so a failed mapping also goes to the catch and is
                // rolled back instead of committed.
                var result = _mapper.Map<DataTable>(_cnsWiseAllReportRepository.getCnsWiseAllReportShowData(inputParameter));
                // Commit runs only after both the query and the mapping succeed. Result is a
                // local, so nothing is returned until the session has closed normally.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Runs for any exception from BeginCon, the query, the mapping, or Commit itself.
                // If Rollback throws, that new exception replaces the one being handled.
                _unitOfWork.Rollback();
                // A bare throw rethrows the caught exception with its stack trace intact, so
                // callers see the original failure and not a wrapped one.
                throw;
            }
        }
    }

    // ConsigneeLatLngupdateService
    public class ConsigneeLatLngupdateService : IConsigneeLatLngupdateService
    {
        /// <summary>
        /// Same unit-of-work role as in the other services, but every method of this class opens it
        /// with Begin instead of BeginCon.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Serves every lookup, search and submit method below. The instance keeps it for its whole
        /// life.
        /// </summary>
        private readonly IConsigneeLatLngupdateRepository _consigneeLatLngupdateRepository;

        /// <summary>
        /// The repository comes from the injected unit of work, so its calls share the session that
        /// each method opens with Begin.
        /// </summary>
        public ConsigneeLatLngupdateService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._consigneeLatLngupdateRepository = this._unitOfWork.GetRepository<IConsigneeLatLngupdateRepository>();
        }

        /// <summary>
        /// Loads the initial data as a DataTable. Begin takes no division code here, so the request
        /// object is used only by the repository call.
        /// </summary>
        public DataTable getConsigneeLatLngupdateLoadData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateLoadReq inputParameter)
        {
            try
            {
                // No division is passed, unlike the BeginCon calls in the other services.
                // Whichever connection Begin chooses is decided inside the unit of work.
                _unitOfWork.Begin();
                // A null inputParameter is not checked here and is passed straight to the
                // repository after Begin has run.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateLoadData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Region lookup with the same Begin, map to DataTable, Commit order. Any failure rolls
        /// back and rethrows.
        /// </summary>
        public DataTable getConsigneeLatLngupdateRegionData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateRegionReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The mapper converts the repository's region result into the DataTable returned
                // to the caller.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateRegionData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Account-centre lookup, built the same way as the region lookup but with its own request
        /// type, ConsigneeLatLngupdateAcCenterReq.
        /// </summary>
        public DataTable getConsigneeLatLngupdateAcCenterData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateAcCenterReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // Commit on the next line runs only if this query and the mapping both succeed.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateAcCenterData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Customer drop-down data. Each call opens and closes its own session, so separate
        /// drop-down calls do not share one transaction.
        /// </summary>
        public DataTable getConsigneeLatLngupdateDropDownCustData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateCustReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The request is passed on unchanged. Any filtering it carries is applied in the
                // repository.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateDropDownCustData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Branch lookup, taking the request type ConsigneeLatLngupdatebranchReq with a lowercase
        /// b, as declared.
        /// </summary>
        public DataTable getConsigneeLatLngupdateBranchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdatebranchReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // The mapped DataTable is built before Commit, so the caller receives it only
                // after the session has committed.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateBranchData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Search over the same repository. It returns a DataTable like the lookups, and a failed
        /// search rolls back and rethrows.
        /// </summary>
        public DataTable getConsigneeLatLngupdateSearchData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSearchReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // Mapping errors land in the same catch as query errors and are not told apart
                // from them.
                var result = _mapper.Map<DataTable>(_consigneeLatLngupdateRepository.getConsigneeLatLngupdateSearchData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Unlike the other methods in this class, this returns an ErrorModelcs mapped from the
        /// repository's submit result rather than a DataTable. Commit runs after that mapping.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.ErrorModelcs ConsigneeLatLngupdateSubmitData(ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateSubmitReq inputParameter)
        {
            try
            {
                _unitOfWork.Begin();
                // If the repository reports a problem through its return value rather than by
                // throwing, this path still commits. Only a thrown exception reaches Rollback.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.ErrorModelcs>(_consigneeLatLngupdateRepository.ConsigneeLatLngupdateSubmitData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Any exception from the submit or its mapping rolls back whatever the session did
                // before it is rethrown.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // CreditNotePrintingService
    public class CreditNotePrintingService: ICreditNotePrintingService
    {
        /// <summary>
        /// Opened with BeginCon and the division code of whichever request is being served.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ICreditNotePrintingRepository _creditNotePrintingRepository;

        public CreditNotePrintingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // Both printing methods below use this one repository instance.
            this._creditNotePrintingRepository = this._unitOfWork.GetRepository<ICreditNotePrintingRepository>();
        }

        /// <summary>
        /// Returns the data for the print button as CreditNoteBtnPrintDataList. The session is
        /// opened for the division named in creditNoteBtnPrint.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList GetCreditNoteBtnPrintData(CreditNotePrintingRequestVM.CreditNoteBtnPrint creditNoteBtnPrint)
        {
            try
            {
                // The DivisionCode of CreditNoteBtnPrint decides the connection. If
                // creditNoteBtnPrint is null, this line throws and the catch rolls back.
                _unitOfWork.BeginCon(creditNoteBtnPrint.DivisionCode);
                // Maps the repository result into the nested response type
                // CreditNotePrintingDataVM.CreditNoteBtnPrintDataList before Commit.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteBtnPrintDataList>(_creditNotePrintingRepository.GetCreditNoteBtnPrintData(creditNoteBtnPrint));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Same pattern as GetCreditNoteBtnPrintData, but it takes a CreditNoteShow request and
        /// returns CreditNoteShowDataList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList GetCreditNotePrintData(CreditNotePrintingRequestVM.CreditNoteShow creditNoteShow)
        {
            try
            {
                _unitOfWork.BeginCon(creditNoteShow.DivisionCode);
                // Commit only follows a successful query and mapping. Otherwise the catch rolls
                // back.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.CreditNotePrintingDataVM.CreditNoteShowDataList>(_creditNotePrintingRepository.GetCreditNotePrintData(creditNoteShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // CreditNoteReportService
    public class CreditNoteReportService: ICreditNoteReportService
    {
        /// <summary>
        /// Shared session state for the single report method of this class.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ICreditNoteReportRepository _creditNoteReportRepository;

        public CreditNoteReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // Fetched once here and reused by every call to GetCreditNoteReportShowData.
            this._creditNoteReportRepository = this._unitOfWork.GetRepository<ICreditNoteReportRepository>();
        }

        /// <summary>
        /// Returns CreditNoteReportShowDataList for the division given in creditNoteReportShow.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList GetCreditNoteReportShowData(CreditNoteReportRequestVM.CreditNoteReportShow creditNoteReportShow)
        {
            try
            {
                // This uses the same BeginCon, map, Commit and Rollback order as the other report
                // services.
                _unitOfWork.BeginCon(creditNoteReportShow.DivisionCode);
                // If mapping to CreditNoteReportShowDataList throws, Commit is skipped and
                // Rollback runs.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.CreditNoteReportDataVM.CreditNoteReportShowDataList>(_creditNoteReportRepository.GetCreditNoteReportShowData(creditNoteReportShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // ENRVREQReportService
    public class ENRVREQReportService: IENRVREQReportService
    {
        /// <summary>
        /// Shared by both report methods of this class. Each call opens its own session and closes
        /// it with Commit or Rollback.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IENRVREQReportRepository _eNRVREQReportRepository;

        public ENRVREQReportService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // Both GetENREQReport and GetENREQReportBranch use this repository instance.
            this._eNRVREQReportRepository = this._unitOfWork.GetRepository<IENRVREQReportRepository>();
        }

        /// <summary>
        /// The method name GetENREQReport differs from the class prefix ENRVREQ. It maps the
        /// repository's result of the same name to ENRVREQReportShowDataList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVREQReportShowDataList GetENREQReport(ENRVREQReportRequestVM.ENRVREQReportShow eNRVREQReportShow)
        {
            try
            {
                // The request's DivisionCode is passed to BeginCon. The catch below rolls back
                // and rethrows.
                _unitOfWork.BeginCon(eNRVREQReportShow.DivisionCode);
                // Example trace: if the repository call throws, Commit is skipped, Rollback runs,
                // and the same exception reaches the caller.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVREQReportShowDataList>(_eNRVREQReportRepository.GetENREQReport(eNRVREQReportShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Branch list for the report. It returns ENRVReportBranchDataList using the request type
        /// ENRVReportBranch.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVReportBranchDataList GetENREQReportBranch(ENRVREQReportRequestVM.ENRVReportBranch eNRVReportBranch)
        {
            try
            {
                // The branch lookup also needs DivisionCode set on its request. Its catch rolls
                // back and rethrows.
                _unitOfWork.BeginCon(eNRVReportBranch.DivisionCode);
                // The branch query and its mapping run inside the session opened on the line
                // above. Commit follows only on success.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.ENRVREQReportDataVM.ENRVReportBranchDataList>(_eNRVREQReportRepository.GetENREQReportBranch(eNRVReportBranch));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // EWBMisRepotService
    public class EWBMisRepotService: IEWBMisRepotService
    {
        /// <summary>
        /// Shared by the GSTIN lookup and the report method. Neither method keeps anything in it
        /// between calls beyond what Begin, Commit and Rollback do.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IEWBMisRepotRepository _eWBMisRepotRepository;

        public EWBMisRepotService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // The repository is resolved from the unit of work once, when the service is built.
            this._eWBMisRepotRepository = this._unitOfWork.GetRepository<IEWBMisRepotRepository>();
        }
        /// <summary>
        /// GSTIN list for the report, opened on the division from eWBMisRepotGstin and mapped to
        /// EWBMisRepotGSTINDataList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList GetEWBMisGSTIN(EWBMisRepotRequestVM.EWBMisRepotGstin eWBMisRepotGstin)
        {
            try
            {
                _unitOfWork.BeginCon(eWBMisRepotGstin.DivisionCode);
                // Result is a local, so a failure between mapping and Commit returns nothing and
                // goes to Rollback.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotGSTINDataList>(_eWBMisRepotRepository.GetEWBMisGSTIN(eWBMisRepotGstin));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Main report query, with the same open, map, Commit and Rollback order as GetEWBMisGSTIN,
        /// returning EWBMisRepotShowDataList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList GetEWBMISReport(EWBMisRepotRequestVM.EWBMisRepotShow eWBMisRepotShow)
        {
            try
            {
                _unitOfWork.BeginCon(eWBMisRepotShow.DivisionCode);
                // The mapped result is kept in a local and returned only after Commit succeeds.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.EWBMisRepotDataVM.EWBMisRepotShowDataList>(_eWBMisRepotRepository.GetEWBMISReport(eWBMisRepotShow));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // FrmAccountLiabilityService
    public class FrmAccountLiabilityService: IFrmAccountLiabilityService
    {
        /// <summary>
        /// Shared by all ten liability list methods. Each opens its own session with BeginCon and
        /// closes it with Commit or Rollback.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IFrmAccountLiabilityRepository _frmAccountLiabilityRepository;

        public FrmAccountLiabilityService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // All ten list methods below call this one repository.
            this._frmAccountLiabilityRepository = this._unitOfWork.GetRepository<IFrmAccountLiabilityRepository>();
        }

        /// <summary>
        /// Takes FrmAccountLiabilityTcsDataListRequestVM, a request type it shares with
        /// FrmAccountLiabilityLclDataList. Returns FrmAccountLiabilityTcsDataList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList FrmAccountLiabilityTcsDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The same request object is passed on unchanged to the repository method of the
                // same name.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityTcsDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Reuses the Tcs request type but returns the Lcl list, so one request object can feed
        /// both calls, each in its own session.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList FrmAccountLiabilityLclDataList(FrmAccountLiabilityTcsDataListRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLclDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Takes FrmAccountLiabilityLhcRequestVM, which FrmAccountLiabilityTnrDataList also
        /// accepts. Returns FrmAccountLiabilityLhcList.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList FrmAccountLiabilityLhcList(FrmAccountLiabilityLhcRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapped to FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList before Commit.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLhcList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// First of six methods that take FrmAccountLiabilityTdsOnRequestVM; the others are Lhp1,
        /// Lhc1, Lcp1, Lcl1 and Tcs1. Each opens a separate session.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList FrmAccountLiabilityTdsOnList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // If this query fails, only this method's session is rolled back. The other list
                // methods are unaffected because each opens its own.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList>(_frmAccountLiabilityRepository.FrmAccountLiabilityTdsOnList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Uses the Lhc request type and returns the Tnr list, opened on the request's
        /// DivisionCode.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList FrmAccountLiabilityTnrDataList(FrmAccountLiabilityLhcRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityTnrDataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Uses the TdsOn request type and returns the Lhp1 list, with the same open, map, Commit
        /// and Rollback order.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList FrmAccountLiabilityLhp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // A failed mapping to FrmAccountLiabilityLhp1DataList goes to the catch like any
                // query error.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLhp1DataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Uses the TdsOn request type and returns the Lhc1 list. This is separate from the Lhc
        /// method above, which takes FrmAccountLiabilityLhcRequestVM.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList FrmAccountLiabilityLhc1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLhc1DataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Uses the TdsOn request type and returns the Lcp1 list.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList FrmAccountLiabilityLcp1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLcp1DataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Uses the TdsOn request type and returns the Lcl1 list. This is separate from the Lcl
        /// method, which takes the Tcs request type.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList FrmAccountLiabilityLcl1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityLcl1DataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Last of the TdsOn-request methods. It returns the Tcs1 list, apart from the Tcs method
        /// that takes FrmAccountLiabilityTcsDataListRequestVM.
        /// </summary>
        public Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList FrmAccountLiabilityTcs1DataList(FrmAccountLiabilityTdsOnRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // As in every method here, Commit follows the mapping, and any exception rolls
                // back and rethrows.
                var result = _mapper.Map<Group.Core.DataAccess.ResponseViewModel.FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList>(_frmAccountLiabilityRepository.FrmAccountLiabilityTcs1DataList(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }

    // GeneratePrintOblMisService
    public class GeneratePrintOblMisService : IGeneratePrintOblMisService
    {
        /// <summary>
        /// Session state for the single show method of this class.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IGeneratePrintOblMisRepository _generatePrintOblMisRepository;

        public GeneratePrintOblMisService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            // Resolved from the unit of work once in the constructor and reused by each call.
            this._generatePrintOblMisRepository = this._unitOfWork.GetRepository<IGeneratePrintOblMisRepository>();
        }

        /// <summary>
        /// Returns a DataTable for the division given in the request, opened with BeginCon like the
        /// other report services.
        /// </summary>
        public DataTable GeneratePrintOblMisShowData(GeneratePrintOblMisShowDataRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping to DataTable happens before Commit, so a mapping failure is rolled back
                // and rethrown.
                var result = _mapper.Map<DataTable>(_generatePrintOblMisRepository.GeneratePrintOblMisShowData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
