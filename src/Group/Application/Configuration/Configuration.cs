/*
 * Wires the application layer into the Microsoft dependency injection container. Callers invoke
 * RegisterApplicationService once on their IServiceCollection at startup. From then on, any
 * constructor that asks for one of the listed interfaces receives the paired implementation. The
 * connection info object is registered as a singleton, the business services as scoped, and one
 * prebuilt AutoMapper IMapper from MappingProfile as a singleton instance. Services such as
 * YMSService depend on this, receiving IMapper through their constructors instead of creating it.
 */
#region
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using EVDARIA.Group.Application.Services;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.CALLAREL.Application.Services;
using EVDARIA.CALLAREL.Core.Business.ServiceInterface;
#endregion
namespace EVDARIA.Group.Application.Configuration
{
	/// <summary>
	/// Static so its method can act as an extension method on IServiceCollection. It keeps no
	/// state, so a second call adds every registration again, and the IMapper registered last is
	/// the one resolved.
	/// </summary>
	public static class Configuration
	{
		/// <summary>
		/// Registers services from both the Group and CALLAREL application namespaces, then the single
		/// shared AutoMapper instance.
		/// </summary>
		public static void RegisterApplicationService(this IServiceCollection serviceCollection)
		{
			// As a singleton, one DBConnectionInfo is created on first request and shared by every
			// scope for the life of the container, so anything it holds is seen across requests.
			// It must not take a scoped service, or it would keep one scope's instance after that
			// scope ends.
			serviceCollection.AddSingleton<IDBConnectionInfo, DBConnectionInfo>();
			// Scoped registrations from here on give one instance per DI scope, which is per HTTP
			// request in ASP.NET Core. That instance is shared by everything resolved in the scope
			// and disposed with the scope if it implements IDisposable.
			serviceCollection.AddScoped<IAuthenticateService, AuthenticateService>();
			serviceCollection.AddScoped<IExceptionService, ExceptionService>();
			serviceCollection.AddScoped<IBRSOnlineService, BRSOnlineService>();
			serviceCollection.AddScoped<IChallanService, ChallanService>();
			serviceCollection.AddScoped<IEWayBillService, EWayBillService>();
			serviceCollection.AddScoped<ITripRunningAuthVoucherService, TripRunningAuthVoucherService>();
			serviceCollection.AddScoped<ICommonCMBranchService, CommonCMBranchService>();
			serviceCollection.AddScoped<ISRS_JOB_CARD_CREATIONService, SRS_JOB_CARD_CREATIONService>();
			serviceCollection.AddScoped<ITCSCLService, TCSCLService>();
			serviceCollection.AddScoped<ITcvOpenService, TcvOpenService>();
			serviceCollection.AddScoped<ISRSJobApprovalService, SRSJobApprovalService>();
			serviceCollection.AddScoped<ISRSInventoryAppService, SRSInventoryAppService>();
			serviceCollection.AddScoped<IDriverPaymentService, DriverPaymentService>();
			serviceCollection.AddScoped<ISrsInventoryReqService, SrsInventoryReqService>();
			serviceCollection.AddScoped<IChallanToTEVService, ChallanToTEVService>();
			serviceCollection.AddScoped<ITevEnrvSummaryService, TevEnrvSummaryService>();
			serviceCollection.AddScoped<IVehicleIdlingAbnormalityService, VehicleIdlingAbnormalityService>();
			serviceCollection.AddScoped<IPodApprovalBillingService, PodApprovalBillingService>();
			serviceCollection.AddScoped<IEmptyRunningAuthVoucherService, EmptyRunningAuthVoucherService>();
			serviceCollection.AddScoped<IDriverChangeOwnVehicleService, DriverChangeOwnVehicleService>();
			serviceCollection.AddScoped<IChallanPrintingService, ChallanPrintingService>();
			serviceCollection.AddScoped<ILHCPrintingService, LHCPrintingService>();
			serviceCollection.AddScoped<IVehicleIdlingAbnormalityApprovalService, VehicleIdlingAbnormalityApprovalService>();
			serviceCollection.AddScoped<IChallanUnloadService, ChallanUnloadService>();
			serviceCollection.AddScoped<IChallanV1Service, ChallanV1Service>();
			serviceCollection.AddScoped<IEnrouteAdviceV1Service, EnrouteAdviceV1Service>();
			serviceCollection.AddScoped<ISRSWorkOrderCreationService, SRSWorkOrderCreationService>();
			serviceCollection.AddScoped<IConsigneeMasterService, ConsigneeMasterService>();
			// The implementation's name does not follow the interface's: consumers inject
			// ITCISummaryService and receive EVDARIASummaryService.
			serviceCollection.AddScoped<ITCISummaryService, EVDARIASummaryService>();
			serviceCollection.AddScoped<IVehicleBadGPSEntryService, VehicleBadGPSEntryService>();
			serviceCollection.AddScoped<IDocumentImageService, DocumentImageService>();
			serviceCollection.AddScoped<IClaimInvestigationService, ClaimInvestigationService>();
			serviceCollection.AddScoped<ICapaReportService, CapaReportService>();
			serviceCollection.AddScoped<IFishBoneService, FishBoneService>();
			serviceCollection.AddScoped<IShipmentTrackingService, ShipmentTrackingService>();
			serviceCollection.AddScoped<ISiemensPoService, SiemensPoService>();
			serviceCollection.AddScoped<ISupportModuleService, SupportModuleService>();
			serviceCollection.AddScoped<ISchedulePrintService, SchedulePrintService>();
			serviceCollection.AddScoped<IBillSubmisionService, BillSubmisionService>();
			serviceCollection.AddScoped<IBillRegisterPrintingService, BillRegisterPrintingService>();
			serviceCollection.AddScoped<ICnsWiseAllReportService, CnsWiseAllReportService>();
			serviceCollection.AddScoped<IConsigneeLatLngupdateService, ConsigneeLatLngupdateService>();
			serviceCollection.AddScoped<ICreditNotePrintingService, CreditNotePrintingService>();
			serviceCollection.AddScoped<ICreditNoteReportService, CreditNoteReportService>();
			serviceCollection.AddScoped<IENRVREQReportService, ENRVREQReportService>();
			serviceCollection.AddScoped<IEWBMisRepotService, EWBMisRepotService>();
			serviceCollection.AddScoped<IFrmAccountLiabilityService, FrmAccountLiabilityService>();
			serviceCollection.AddScoped<IGeneratePrintOblMisService, GeneratePrintOblMisService>();
			serviceCollection.AddScoped<IKpiReportService, KpiReportService>();
			serviceCollection.AddScoped<IKYTAttandanceRptService, KYTAttandanceRptService>();
			serviceCollection.AddScoped<ILCLPrintingService, LCLPrintingService>();
			serviceCollection.AddScoped<ILoadTallyReportService, LoadTallyReportService>();
			serviceCollection.AddScoped<IManifestArvInfoService, ManifestArvInfoService>();
			serviceCollection.AddScoped<IMenifestReportService, MenifestReportService>();
			serviceCollection.AddScoped<IMilkRunItemMasterService, MilkRunItemMasterService>();
			serviceCollection.AddScoped<IMilkRunCustomerService, MilkRunCustomerService>();
			serviceCollection.AddScoped<IMiscReportsService, MiscReportsService>();
			serviceCollection.AddScoped<IOBLItemMasterService, OBLItemMasterService>();
			serviceCollection.AddScoped<IOFLHVReportService, OFLHVReportService>();
			serviceCollection.AddScoped<IPickupSuppEventService, PickupSuppEventService>();
			serviceCollection.AddScoped<IPickUpSheetPrintingService, PickUpSheetPrintingService>();
			serviceCollection.AddScoped<IPISCreateReceiptService, PISCreateReceiptService>();
			serviceCollection.AddScoped<IPISService, PISService>();
			serviceCollection.AddScoped<IPODStatusService, PODStatusService>();
			serviceCollection.AddScoped<IPrintOBLConsignmentV5Service, PrintOBLConsignmentV5Service>();
			serviceCollection.AddScoped<IPrintTCVTCSAdvVoucherService, PrintTCVTCSAdvVoucherService>();
			serviceCollection.AddScoped<IRevenueReportService, RevenueReportService>();
			serviceCollection.AddScoped<ISellanexTextFileService, SellanexTextFileService>();
			serviceCollection.AddScoped<ITyreMIService, TyreMIService>();
			serviceCollection.AddScoped<IUplaodDieselRatePPService, UplaodDieselRatePPService>();
			serviceCollection.AddScoped<ILoaReceivedAndVerifyService, LoaReceivedAndVerifyService>();
			serviceCollection.AddScoped<ILCLFinalPaymentService, LCLFinalPaymentService>();
			serviceCollection.AddScoped<IVoucherReportLineofService, VoucherReportLineofService>();
			serviceCollection.AddScoped<IYMSGateInService, YMSGateInService>();
            // A YMSService instance, with the repository it fetches in its constructor, lasts one
            // scope.
            serviceCollection.AddScoped<IYMSService, YMSService>();
            serviceCollection.AddScoped<ItrafficPlacementandDashboardService, trafficPlacementandDashboardService>();
			serviceCollection.AddScoped<ITripExpenseVoucherPrintService, TripExpenseVoucherPrintService>();
			serviceCollection.AddScoped<IBillPrintService, BillPrintService>();
			// Adding a service means adding a line here. With the default container, a later
			// registration for the same interface wins for single resolution, while both stay
			// visible through IEnumerable of that interface.
			serviceCollection.AddScoped<ISrsItemMasterService, SrsItemMasterService>();

			// Built once per call of this method, from MappingProfile alone. A later Map call for
			// a type pair that the profile does not configure throws at runtime, not here.
			MapperConfiguration mappingConfiguration = new MapperConfiguration(mc =>
			{
				// The configure action runs inside the MapperConfiguration constructor, so an
				// exception in MappingProfile's constructor stops registration at startup.
				mc.AddProfile(new MappingProfile());
			});
			IMapper mapper = mappingConfiguration.CreateMapper();
			// The generic argument is inferred from the variable's static type, so the
			// registration is for IMapper, which is what service constructors request. The
			// container hands out this prebuilt instance instead of constructing one.
			serviceCollection.AddSingleton(mapper);
		}
	}
}
