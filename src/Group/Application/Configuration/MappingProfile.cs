/*
 * Registers two-way AutoMapper type maps between response view model types and the model classes
 * callers work with. Most source types are nested inside an outer VM class. The constructor is the
 * only member. Each CreateMap names the source type first and the destination second, and
 * ReverseMap adds the opposite direction, so one statement yields two maps. A mapper built from
 * this profile finds a map by its exact pair of types and copies values between properties of the
 * same name. Where several source types share one destination model, that model holds the union of
 * their properties. The using aliases bind many short VM names to the response view model
 * namespace, and an alias is checked before the namespace imports, so those names stay unambiguous
 * if another imported namespace declares the same name.
 */
using AutoMapper;
using EVDARIA.Group.Core.Business;
using EVDARIA.Group.Core.Business.ViewModels;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using BRSOnlineACYearVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACYearVM;
using BRSOnlineACBranchVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineACBranchVM;
using BRSOnlineMonthVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineMonthVM;
using BRSOnlineBankAccCodeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccCodeVM;
using BRSOnlineBankAccNumberVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankAccNumberVM;
using BRSOnlineDateVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineDateVM;
using BRSOnlineShowDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineShowDataVM;
using BRSOnlineCBSShowDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSShowDataVM;
using BRSOnlineBatchIdVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBatchIdVM;
using BRSOnlineSelectEntryGridShowVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineSelectEntryGridShowVM;
using BRSOnlineCBSMatchedDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSMatchedDataVM;
using BRSOnlineCBSUnMatchedDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineCBSUnMatchedDataVM;
using BRSOnlineBankMatchedDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankMatchedDataVM;
using BRSOnlineBankUnMatchedDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.BRSOnlineBankUnMatchedDataVM;
using GetCNSCLNDtlVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCNSCLNDtlVM;
using GetclnToStnVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetclnToStnVM;
using TCSLHCVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.TCSLHCVM;
using CLNNOVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNNOVM;
using CLNDateVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CLNDateVM;
using InOUTDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.InOUTDataVM;
using GetHandexpVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetHandexpVM;
using DlyBrnVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DlyBrnVM;
using GetCnorVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCnorVM;
using ItemDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.ItemDataVM;
using GetCneeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCneeVM;
using getCneeDistVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.getCneeDistVM;
using UOMVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.UOMVM;
using TRDAYVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.TRDAYVM;
using FetchRateVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.FetchRateVM;
using TownVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.TownVM;
using CreditDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditDataVM;
using KAMCreditDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.KAMCreditDataVM;
using CreditCheckVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditCheckVM;
using OtherCUSTVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.OtherCUSTVM;
using SaarcCUSTVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.SaarcCUSTVM;
using InsuranceMastVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.InsuranceMastVM;
using GST_RateVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.GST_RateVM;
using CnsOnlineVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CnsOnlineVM;
using MROnlineVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MROnlineVM;
using EwayBillKamDetailsVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillKamDetailsVM;
using EwayBillOtherChargesVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillOtherChargesVM;
using EwayBillCutomerWeightVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillCutomerWeightVM;
using EwayBillGoodCodePassVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillGoodCodePassVM;
using SRS_JOB_CARD_CREATIONDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRS_JOB_CARD_CREATIONDataVM;
using SRSJobApprovalDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSJobApprovalDataVM;
using CommonCMBranchCntrVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.CommonCMBranchCntrVM;
using DriverPaymentPayModeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentPayModeVM;
using DriverPaymentBankCodeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBankCodeVM;
using DriverPaymentDrpBranchVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentDrpBranchVM;
using DriverPaymentBindGridDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBindGridDataVM;
using VehicleIdlingAbnormalityBranchDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityBranchDataVM;
using VehicleIdlingAbnormalityRegionDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityRegionDataVM;
using VehicleIdlingAbnormalityDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityDataVM;
using PodApprovalBillingGetPODVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingGetPODVM;
using PodApprovalBillingPodRowBoundVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingPodRowBoundVM;
using PodApprovalBillingSendMailVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PodApprovalBillingSendMailVM;
using EmptyRunningAuthVoucherDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.EmptyRunningAuthVoucherDataVM;
using DriverChangeOwnVehicleAcntrDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleAcntrDataVM;
using DriverChangeOwnVehicleFltBranchVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverChangeOwnVehicleFltBranchVM;
using VehicleIdlingAbnormalityApprovalData1VM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalData1VM;
using VehicleIdlingAbnormalityApprovalGpsDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleIdlingAbnormalityApprovalGpsDataVM;
using SRSWorkOrderCreationDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSWorkOrderCreationDataVM;
using ConsineeMasterResponeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.ConsineeMasterResponeVM;
using VehicleBadGPSEntryVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.VehicleBadGPSEntryVM;
using DocumentImageResponeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.DocumentImageResponeVM;
using LCLFinalPaymentLoadDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentLoadDataVM;
using LCLFinalPaymentCheckBoxVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentCheckBoxVM;
using LCLFinalPaymentBindDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentBindDataVM;
using LCLFinalPaymentAccountCodeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentAccountCodeVM;
using LCLFinalPaymentgetSupplierInvoiceDetailVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentgetSupplierInvoiceDetailVM;
using KpiReportLoadDataListVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportLoadDataListVM;
using KpiReportViewDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.KpiReportViewDataVM;
using KYTAttandanceRptDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM;
using LoadTallyReportLoadDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportLoadDataVM;
using LoadTallyReportCustCodeChangeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportCustCodeChangeVM;
using LoadTallyReportMenifestVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMenifestVM;
using LoadTallyReportMis1VM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis1VM;
using LoadTallyReportMis2VM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis2VM;
using LoadTallyReportExcelDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportExcelDataVM;
using ManifestArvInfoDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.ManifestArvInfoDataVM;
using MenifestReportGetBranchVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MenifestReportGetBranchVM;
using MilkRunItemMasterBranchDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterBranchDataVM;
using MilkRunItemMasterSupplierDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterSupplierDataVM;
using MilkRunItemMasterWagesDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterWagesDataVM;
using MilkRunItemMasterGetCustomerVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunItemMasterGetCustomerVM;
using MilkRunCustomerItemDataBoundVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunCustomerItemDataBoundVM;
using OBLItemMasterGetDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetDataVM;
using OBLItemMasterGetBranchCodeVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetBranchCodeVM;
using OBLItemMasterGetCustomerVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.OBLItemMasterGetCustomerVM;
using SellanexTextFileDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.SellanexTextFileDataVM;
using PickUpSheetPrintingGetBranchVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingGetBranchVM;
using PickUpSheetPrintingCustomerDetailsVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingCustomerDetailsVM;
using PickUpSheetPrintingPickDetailsVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPickDetailsVM;
using PickUpSheetPrintingPrintPickupVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintPickupVM;
using PickupSuppEventDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickupSuppEventDataVM;
using PISCreateReceiptDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM;
using PISDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISDataVM;
using PODStatusDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PODStatusDataVM;
using PrintTCVTCSAdvVoucherShowDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherShowDataVM;
using PrintTCVTCSAdvVoucherTcvDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcvDataVM;
using PrintTCVTCSAdvVoucherTcsVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.PrintTCVTCSAdvVoucherTcsVM;
using TyreMISDataVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.TyreMISDataVM;
using UplaodDieselRatePPVM = EVDARIA.Group.Core.DataAccess.ResponseViewModel.UplaodDieselRatePPVM;

namespace EVDARIA.Group.Application.Configuration
{
    /// <summary>
    /// Derives from AutoMapper's Profile. The CreateMap calls in its constructor record map
    /// definitions that take effect once a mapper configuration includes this profile. The class
    /// adds no fields or methods beyond that constructor.
    /// </summary>
    public class MappingProfile : Profile
    {
        /// <summary>
        /// Records every map when the profile is instantiated, and the statements do not depend on
        /// each other. A mapper later picks a map by its exact source and destination pair, so
        /// editing one line changes only conversions between that pair. Within a pair, a
        /// destination property with no same-named source keeps the value its constructor gives it.
        /// Configuration validation, if it is run, reports such a property as unmapped.
        /// </summary>
        public MappingProfile()
        {
            // Mapping rule are applied automatically 

            this.CreateMap<AuthenticatedUserVM, AuthenticateModel>().ReverseMap();
            this.CreateMap<UserSessionVM, UserSessionModel>().ReverseMap();
            // This works like the line above: one statement, two maps. Under AutoMapper's default
            // settings, a null source object maps to a null destination rather than to an empty
            // object.
            this.CreateMap<EncryptDecryptVM, EncryptDecryptModel>().ReverseMap();
            // Both types are written with full namespaces. The nested
            // AuthenticatedVoucherDetailsList inside VoucherDetailsVM is the source, and
            // VoucherDetailsModel from Business.ViewModels is the destination. The full names fix
            // the pairing no matter how the short names would resolve through the imports.
            this.CreateMap<EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherDetailsVM.AuthenticatedVoucherDetailsList, EVDARIA.Group.Core.Business.ViewModels.VoucherDetailsModel>().ReverseMap();
            this.CreateMap<TokenGenrateTempVM, TokenGenrateTempModel>().ReverseMap();
            // The BRSOnline maps down to the bank unmatched list pair each nested type with its
            // own model, one to one, so each model has exactly one reverse target. Collections
            // need no separate map. For example, mapping a List of three BRSOnlineACYearList items
            // to List<BRSOnlineACYearModel> gives three models in the same order, each built by
            // this element map.
            this.CreateMap<BRSOnlineACYearVM.BRSOnlineACYearList, BRSOnlineACYearModel>().ReverseMap();
            this.CreateMap<BRSOnlineACBranchVM.BRSOnlineACBranchList, BRSOnlineACBranchModel>().ReverseMap();
            // This nested type is BRSOnlineMonthVMList, with VM inside the name, unlike its
            // neighbours. The map must use the name exactly as the outer class declares it.
            this.CreateMap<BRSOnlineMonthVM.BRSOnlineMonthVMList, BRSOnlineMonthModel>().ReverseMap();
            this.CreateMap<BRSOnlineBankAccCodeVM.BRSOnlineBankAccCodeList, BRSOnlineBankAccCodeModel>().ReverseMap();
            this.CreateMap<BRSOnlineBankAccNumberVM.BRSOnlineBankAccNumberList, BRSOnlineBankAccNumberModel>().ReverseMap();
            this.CreateMap<BRSOnlineDateVM.BRSOnlineDateList, BRSOnlineDateModel>().ReverseMap();
            this.CreateMap<BRSOnlineShowDataVM.BRSOnlineShowDataList, BRSOnlineShowDataModel>().ReverseMap();
            this.CreateMap<BRSOnlineCBSShowDataVM.BRSOnlineCBSShowDataList, BRSOnlineCBSShowDataModel>().ReverseMap();
            this.CreateMap<BRSOnlineBatchIdVM.BRSOnlineBatchIdList, BRSOnlineBatchIdModel>().ReverseMap();
            this.CreateMap<BRSOnlineSelectEntryGridShowVM.BRSOnlineSelectEntryGridShowList, BRSOnlineSelectEntryGridShowModel>().ReverseMap();
            // The CBS side and the bank side each have matched and unmatched types, giving four
            // source types with four separate models. A matched row can only be mapped to its
            // matched model; asking for an unmatched model instead throws because no such pair is
            // registered.
            this.CreateMap<BRSOnlineCBSMatchedDataVM.BRSOnlineCBSMatchedDataList, BRSOnlineCBSMatchedDataModel>().ReverseMap();
            this.CreateMap<BRSOnlineCBSUnMatchedDataVM.BRSOnlineCBSUnMatchedDataList, BRSOnlineCBSUnMatchedDataModel>().ReverseMap();
            this.CreateMap<BRSOnlineBankMatchedDataVM.BRSOnlineBankMatchedDataList, BRSOnlineBankMatchedDataModel>().ReverseMap();
            this.CreateMap<BRSOnlineBankUnMatchedDataVM.BRSOnlineBankUnMatchedDataList, BRSOnlineBankUnMatchedDataModel>().ReverseMap();
            // GetCNSCLNDtl through GetHandexp are one-to-one pairs. The two type names in a pair
            // need not match, because the type arguments alone fix the pairing. Only the property
            // names inside the types decide which values are copied.
            this.CreateMap<GetCNSCLNDtlVM.GetCNSCLNDtlList, GetCNSCLNDtlModel>().ReverseMap();
            this.CreateMap<GetclnToStnVM.GetclnToStnList, GetclnToStnModel>().ReverseMap();
            this.CreateMap<TCSLHCVM.TCSLHCList, TCSLHCModel>().ReverseMap();
            // CLNNOVM's nested type is CLNList, not CLNNOList, and it still pairs with CLNNOModel
            // because the pairing comes only from the type arguments.
            this.CreateMap<CLNNOVM.CLNList, CLNNOModel>().ReverseMap();
            this.CreateMap<CLNDateVM.CLNDateList, CLNDateModel>().ReverseMap();
            this.CreateMap<InOUTDataVM.InOUTDataList, InOUTDataModel>().ReverseMap();
            this.CreateMap<GetHandexpVM.GETHANDEXPList, GetHandexpModel>().ReverseMap();
            // Here the Model suffix sits on the response view model side.
            // GetItemDtl_GetDlyBrnReponseModel from ResponseViewModel is the source, and
            // GetItemDtl_GetDlyBrnReponse from Business.ViewModels is the destination. Read the
            // direction from the namespaces, not from the suffixes.
            this.CreateMap<EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetItemDtl_GetDlyBrnReponseModel, EVDARIA.Group.Core.Business.ViewModels.GetItemDtl_GetDlyBrnReponse>().ReverseMap();
            // EWayBillVM's nested type is named EWayBill, with no List suffix. Only that nested
            // type is paired here; no map is registered in this profile for the outer EWayBillVM
            // class.
            this.CreateMap<EWayBillVM.EWayBill, EWayBillModel>().ReverseMap();
            this.CreateMap<DlyBrnVM.DlyBrnList, DlyBrnModel>().ReverseMap();
            this.CreateMap<GetCnorVM.GetCnorVMList, GetCnorModel>().ReverseMap();
            this.CreateMap<ItemDataVM.ItemDataList, ItemDataModel>().ReverseMap();
            this.CreateMap<GetCneeVM.GetCneeVMList, GetCneeModel>().ReverseMap();
            // getCneeDistVM starts in lower case and its nested type is GetCneeDistData. C# names
            // are case sensitive, so both the alias and this map must use these spellings exactly.
            this.CreateMap<getCneeDistVM.GetCneeDistData, getCneeDistModel>().ReverseMap();
            this.CreateMap<UOMVM.UOMList, UOMModel>().ReverseMap();
            // TRDAYVM's nested type is TRDAYS_, and the trailing underscore is part of the type
            // name. It must be kept when mapping to or from TRDAYModel.
            this.CreateMap<TRDAYVM.TRDAYS_, TRDAYModel>().ReverseMap();
            this.CreateMap<FetchRateVM.FetchRateList, FetchRateModel>().ReverseMap();
            this.CreateMap<TownVM.TownVMList, TownModel>().ReverseMap();
            this.CreateMap<CreditDataVM.CreditDataList, CreditDataModel>().ReverseMap();
            this.CreateMap<KAMCreditDataVM.KAMCreditDataList, KAMCreditDataModel>().ReverseMap();
            this.CreateMap<CreditCheckVM.CreditCheckList, CreditCheckModel>().ReverseMap();
            this.CreateMap<OtherCUSTVM.OtherCUSTList, OtherCUSTModel>().ReverseMap();
            this.CreateMap<SaarcCUSTVM.SaarcCUSTList, SaarcCUSTModel>().ReverseMap();
            this.CreateMap<InsuranceMastVM.InsuranceMastList, InsuranceMastModel>().ReverseMap();
            this.CreateMap<GST_RateVM.GST_RateList, GST_RateModel>().ReverseMap();
            this.CreateMap<CnsOnlineVM.CnsOnlineList, CnsOnlineModel>().ReverseMap();
            this.CreateMap<MROnlineVM.MROnlineList, MROnlineModel>().ReverseMap();
            // The four EwayBill maps use EwayBill with a lower-case b. These are different types
            // from the EWayBill pair above, each with its own model.
            this.CreateMap<EwayBillKamDetailsVM.EwayBillKamDetailsList, EwayBillKamDetailsModel>().ReverseMap();
            this.CreateMap<EwayBillOtherChargesVM.EwayBillOtherChargesList, EwayBillOtherChargesModel>().ReverseMap();
            this.CreateMap<EwayBillCutomerWeightVM.EwayBillCutomerWeightList, EwayBillCutomerWeightModel>().ReverseMap();
            this.CreateMap<EwayBillGoodCodePassVM.EwayBillGoodCodePassList, EwayBillGoodCodePassModel>().ReverseMap();
            // CreditPolicyApp is used directly, with no VM suffix and no nesting, and pairs one to
            // one with CreditPolicyAppModel.
            this.CreateMap<CreditPolicyApp, CreditPolicyAppModel>().ReverseMap();
            // The sixteen TripRunningAuthVoucher maps down to ShowBtnIBL each pair a nested list
            // type with its own model, so each model has one reverse target. None of these names
            // has an alias, so they resolve through the namespace imports.
            this.CreateMap<TripRunningAuthVoucherBranchSelectionVM.TripRunningAuthVoucherBranchSelectionList, TripRunningAuthVoucherBranchSelectionModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherFleetSelectionVM.TripRunningAuthVoucherFleetSelectionList, TripRunningAuthVoucherFleetSelectionModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherShowOBLVM.TripRunningAuthVoucherShowOBLList, TripRunningAuthVoucherShowOBLModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherDriverDataVM.TripRunningAuthVoucherDriverDataList, TripRunningAuthVoucherDriverDataModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherIBLChallanVM.TripRunningAuthVoucherIBLChallanList, TripRunningAuthVoucherIBLChallanModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherOBLChallanVM.TripRunningAuthVoucherOBLChallanList, TripRunningAuthVoucherOBLChallanModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherEstimateVM.TripRunningAuthVoucherEstimateList, TripRunningAuthVoucherEstimateModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherFuelInfoCCSVM.TripRunningAuthVoucherFuelInfoCCSList, TripRunningAuthVoucherFuelInfoCCSModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherGPSVM.TripRunningAuthVoucherGPSList, TripRunningAuthVoucherGPSModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherCostVM.TripRunningAuthVoucherCostList, TripRunningAuthVoucherCostModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherERVProceedVM.TripRunningAuthVoucherERVProceedList, TripRunningAuthVoucherERVProceedModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherEmpTripDtlVM.TripRunningAuthVoucherEmpTripDtlList, TripRunningAuthVoucherEmpTripDtlModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherHappyCarVM.TripRunningAuthVoucherHappyCarList, TripRunningAuthVoucherHappyCarModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherCCSCoreVM.TripRunningAuthVoucherCCSCoreList, TripRunningAuthVoucherCCSCoreModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherVendorRateDSLVM.TripRunningAuthVoucherVendorRateDSLList, TripRunningAuthVoucherVendorRateDSLModel>().ReverseMap();
            this.CreateMap<TripRunningAuthVoucherShowBtnIBLVM.TripRunningAuthVoucherShowBtnIBLList, TripRunningAuthVoucherShowBtnIBLModel>().ReverseMap();
            // This pair breaks the pattern above. The source is the nested
            // TripRunningAuthVoucherFuelInfo, with no List suffix, and the destination is
            // TripRunningAuthVoucherFuelInfoModels in the plural. A caller must name the plural
            // model to reach this map.
            this.CreateMap<TripRunningAuthVoucherGetFuelInfoVM.TripRunningAuthVoucherFuelInfo, TripRunningAuthVoucherFuelInfoModels>().ReverseMap();
            // The seven SRS_JOB_CARD_CREATIONDataVM nested types all map to the single
            // SRS_JOB_CARD_CREATIONModel, so that model must declare every property any of them
            // carries. Mapping one source fills only the properties it shares by name, and the
            // rest keep their defaults. For example, if SRS_ITEMDataList has a property the group
            // type lacks, that property stays at its default when an SRS_GroupDataList is mapped.
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.SRS_LorryDetailDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.SRS_PickupSheetDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.SRS_GroupDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            // ReverseMap on each of these lines gives the shared model seven reverse targets. This
            // causes no conflict, because each reverse map has a different destination type. A
            // caller must still name the target, as in
            // Map<SRS_JOB_CARD_CREATIONDataVM.SRS_ITEMDataList>(model), and only properties that
            // type declares are filled.
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.SRS_ITEMDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.SRS_GET_RATEDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            // JFLLorryDataList and JFLShowDataList sit in the same outer class and feed the same
            // shared model as the SRS types above.
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.JFLLorryDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            this.CreateMap<SRS_JOB_CARD_CREATIONDataVM.JFLShowDataList, SRS_JOB_CARD_CREATIONModel>().ReverseMap();
            // The TCSCL, LHPTdsrate, vehicle, route, location and rate maps are one to one, each
            // nested type with its own model.
            this.CreateMap<TCSCLTcsNoVM.TCSCLTcsNoList, TCSCLTcsNoModel>().ReverseMap();
            this.CreateMap<TCSCLDTLDataVM.TCSCLDTLDataList, TCSCLDTLDataModel>().ReverseMap();
            // Both types end in ResponseModel; the one with the trailing underscore,
            // TCSDTLResponseModel_, is the destination. They are separate types, so the underscore
            // must be written whenever the destination is named.
            this.CreateMap<TCSDTLResponseModel, TCSDTLResponseModel_>().ReverseMap();
            this.CreateMap<TCSCLRateVM.TCSCLRateList, TCSCLRateModel>().ReverseMap();
            this.CreateMap<LHPTdsrateVM.LHPTdsrateList, LHPTdsrateModel>().ReverseMap();
            this.CreateMap<TCSCLPenaltyVM.TCSCLPenaltyList, TCSCLPenaltyModel>().ReverseMap();
            this.CreateMap<TCSCLCnsDtlVM.TCSCLCnsDtlList, TCSCLCnsDtlModel>().ReverseMap();
            this.CreateMap<VehnoVM.VehnoList, VehnoModel>().ReverseMap();
            // Nested names here mix cases and underscores, as in VehDTL_list and Rate_list. C#
            // matches them exactly, so they must be written as declared.
            this.CreateMap<GetVhnDtlVM.VehDTL_list, GetVhnDtlModel>().ReverseMap();
            this.CreateMap<GetRouteVM.RouteList, GetRouteModel>().ReverseMap();
            this.CreateMap<GetOthRouteVM.OtherRouteList, GetOthRouteModel>().ReverseMap();
            this.CreateMap<GetLocationVM.LocList, GetLocationModel>().ReverseMap();
            this.CreateMap<GetRateVM.Rate_list, GetRateModel>().ReverseMap();
            // The eleven SRSJobApprovalDataVM nested types share SRSJobApprovalModel, arranged
            // like the job card group. The model holds the union of their properties, and a
            // reverse mapping needs the target type named.
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppCostDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppFleetBranchDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppFleetDetailDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppJobDetailDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppJobHistoryDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppItemDetailDataList, SRSJobApprovalModel>().ReverseMap();
            // The document and image URL lists feed the same model as the cost and item lists. If
            // two of these sources have a property with the same name, both write that one model
            // property, so its declared type must accept the values of both.
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppDocDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppUpperLimitDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppItemDescDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppRateDataList, SRSJobApprovalModel>().ReverseMap();
            this.CreateMap<SRSJobApprovalDataVM.SRSJobAppImgUrlDataList, SRSJobApprovalModel>().ReverseMap();
            // The four SRSInventoryAppDataVM nested types share SRSInventoryAppModel in the same
            // way.
            this.CreateMap<SRSInventoryAppDataVM.SRSInvAppRefNoDataList, SRSInventoryAppModel>().ReverseMap();
            this.CreateMap<SRSInventoryAppDataVM.SRSInvAppGridBindDataList, SRSInventoryAppModel>().ReverseMap();
            this.CreateMap<SRSInventoryAppDataVM.SRSInvBranchesDataList, SRSInventoryAppModel>().ReverseMap();
            this.CreateMap<SRSInventoryAppDataVM.SRSInvRefIdDataList, SRSInventoryAppModel>().ReverseMap();
            this.CreateMap<CommonCMBranchCntrVM.CommonCMBranchCntrList, CommonCMBranchCntrModel>().ReverseMap();
            // The four DriverPayment maps are one to one, each nested list with its own model.
            this.CreateMap<DriverPaymentPayModeVM.DriverPaymentPayModeList, DriverPaymentPayModeModel>().ReverseMap();
            this.CreateMap<DriverPaymentBankCodeVM.DriverPaymentBankCodeList, DriverPaymentBankCodeModel>().ReverseMap();
            this.CreateMap<DriverPaymentDrpBranchVM.DriverPaymentDrpBranchList, DriverPaymentDrpBranchModel>().ReverseMap();
            this.CreateMap<DriverPaymentBindGridDataVM.DriverPaymentBindGridDataList, DriverPaymentBindGridDataModel>().ReverseMap();
            // Seven SrsInventoryReqDataVM nested types share SrsInventoryReqModel. This group is
            // spelled Srs, unlike the SRSInventoryApp group above. The two spellings are distinct
            // types mapped to distinct models.
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqBranchDataList, SrsInventoryReqModel>().ReverseMap();
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList, SrsInventoryReqModel>().ReverseMap();
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqGridDataList, SrsInventoryReqModel>().ReverseMap();
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList, SrsInventoryReqModel>().ReverseMap();
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList, SrsInventoryReqModel>().ReverseMap();
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList, SrsInventoryReqModel>().ReverseMap();
            // SrsInventoryReqSaveList1 ends in 1 and is its own nested type. It maps into the
            // shared model like the others.
            this.CreateMap<SrsInventoryReqDataVM.SrsInventoryReqSaveList1, SrsInventoryReqModel>().ReverseMap();
            // The ChallanToTEV and TevEnrvSummary maps are one to one. Each group has five nested
            // list types, and every one has its own model.
            this.CreateMap<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList, ChallanToTEVBranchDataModel>().ReverseMap();
            this.CreateMap<ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList, ChallanToTEVFleetDataModel>().ReverseMap();
            this.CreateMap<ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList, ChallanToTEVChallanDataModel>().ReverseMap();
            this.CreateMap<ChallanToTEVGridDataVM.ChallanToTEVGridDataList, ChallanToTEVGridDataModel>().ReverseMap();
            this.CreateMap<ChallanToTEVshowDataVM.ChallanToTEVshowDataList, ChallanToTEVshowDataModel>().ReverseMap();
            this.CreateMap<TevEnrvSummaryAnctrDataVM.TevEnrvSummaryAnctrDataList, TevEnrvSummaryAnctrDataModel>().ReverseMap();
            this.CreateMap<TevEnrvSummaryRegionDataVM.TevEnrvSummaryRegionDataList, TevEnrvSummaryRegionDataModel>().ReverseMap();
            this.CreateMap<TevEnrvSummaryBranchDataVM.TevEnrvSummaryBranchDataList, TevEnrvSummaryBranchDataModel>().ReverseMap();
            this.CreateMap<TevEnrvSummaryBindDataVM.TevEnrvSummaryBindDataList, TevEnrvSummaryBindDataModel>().ReverseMap();
            this.CreateMap<TevEnrvSummaryDataVM.TevEnrvSummaryDataList, TevEnrvSummaryDataModel>().ReverseMap();
            // VehicleIdlingAbnormalityBranchDataVM has two nested types, BranchBindList here and
            // BranchDataList two lines down, and both map to
            // VehicleIdlingAbnormalityBranchDataModel. Mapping that model back therefore needs the
            // target type named. The region and general data lists each keep a model of their own.
            this.CreateMap<VehicleIdlingAbnormalityBranchDataVM.VehicleIdlingAbnormalityBranchBindList, VehicleIdlingAbnormalityBranchDataModel>().ReverseMap();
            this.CreateMap<VehicleIdlingAbnormalityRegionDataVM.VehicleIdlingAbnormalityRegionDataList, VehicleIdlingAbnormalityRegionDataModel>().ReverseMap();
            this.CreateMap<VehicleIdlingAbnormalityBranchDataVM.VehicleIdlingAbnormalityBranchDataList, VehicleIdlingAbnormalityBranchDataModel>().ReverseMap();
            this.CreateMap<VehicleIdlingAbnormalityDataVM.VehicleIdlingAbnormalityDataList, VehicleIdlingAbnormalityDataModel>().ReverseMap();
            // The three PodApprovalBilling maps are one to one.
            this.CreateMap<PodApprovalBillingGetPODVM.PodApprovalBillingGetPODList, PodApprovalBillingGetPODModel>().ReverseMap();
            this.CreateMap<PodApprovalBillingPodRowBoundVM.PodApprovalBillingPodRowBoundList, PodApprovalBillingPodRowBoundModel>().ReverseMap();
            this.CreateMap<PodApprovalBillingSendMailVM.PodApprovalBillingSendMailList, PodApprovalBillingSendMailModel>().ReverseMap();
            // Eleven EmptyRunningAuthVoucherDataVM nested types share
            // EmptyRunningAuthVoucherDataModel, so that model carries the union of their
            // properties. The names do not follow one pattern: DefInfoList1 ends in a digit and
            // GetHappayInfo has no List suffix. Each must be written exactly as declared.
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherRefNumberList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherShowDataList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherEstimateList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherDriverDataList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherTollList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherTEVVouApprovalList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherRateDSLList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherAppRejShowList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherAppRejMAILList, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherDefInfoList1, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            this.CreateMap<EmptyRunningAuthVoucherDataVM.EmptyRunningAuthVoucherGetHappayInfo, EmptyRunningAuthVoucherDataModel>().ReverseMap();
            // The DriverChangeOwnVehicle and VehicleIdlingAbnormalityApproval pairs are one to
            // one. DriverChangeOwnVehicleAcntrData has no List suffix.
            this.CreateMap<DriverChangeOwnVehicleAcntrDataVM.DriverChangeOwnVehicleAcntrData, DriverChangeOwnVehicleAcntrDataModel>().ReverseMap();
            this.CreateMap<DriverChangeOwnVehicleFltBranchVM.DriverChangeOwnVehicleFltBranchList, DriverChangeOwnVehicleFltBranchModel>().ReverseMap();
            // The nested type is VehicleIdlingAbnormalityDataList1 in
            // VehicleIdlingAbnormalityApprovalData1VM. It is a different type from
            // VehicleIdlingAbnormalityDataList above, with a different model.
            this.CreateMap<VehicleIdlingAbnormalityApprovalData1VM.VehicleIdlingAbnormalityDataList1, VehicleIdlingAbnormalityApprovalData1Model>().ReverseMap();
            this.CreateMap<VehicleIdlingAbnormalityApprovalGpsDataVM.VehicleIdlingAbnormalityApprovalGpsDataList, VehicleIdlingAbnormalityApprovalGpsDataModel>().ReverseMap();
            // ChallanUnloadDataVM's ChallanMiniNoDataList has its own model, while the three
            // ChallanV1DataVM nested types below share ChallanV1Model.
            this.CreateMap<ChallanUnloadDataVM.ChallanMiniNoDataList, ChallanUnloadModel>().ReverseMap();
            this.CreateMap<ChallanV1DataVM.ChallanOutGoingBRNMustList, ChallanV1Model>().ReverseMap();
            this.CreateMap<ChallanV1DataVM.ChallanOutGoingDivDataList, ChallanV1Model>().ReverseMap();
            // ChallanPageLoadData has no List suffix, yet it shares ChallanV1Model with the two
            // outgoing lists above. The model's properties must therefore cover what each of the
            // three carries.
            this.CreateMap<ChallanV1DataVM.ChallanPageLoadData, ChallanV1Model>().ReverseMap();
            // Four EnrouteAdviceV1DataVM nested types share EnrouteAdviceV1Model. Their nested
            // names use the spelling EnroutAdvice, and EnroutAdviceVehcilesDataList keeps its own
            // spelling; the maps use each name as declared.
            this.CreateMap<EnrouteAdviceV1DataVM.EnroutAdviceLoadDataList, EnrouteAdviceV1Model>().ReverseMap();
            this.CreateMap<EnrouteAdviceV1DataVM.EnroutAdviceDataList, EnrouteAdviceV1Model>().ReverseMap();
            this.CreateMap<EnrouteAdviceV1DataVM.EnroutAdviceFleetDataList, EnrouteAdviceV1Model>().ReverseMap();
            this.CreateMap<EnrouteAdviceV1DataVM.EnroutAdviceVehcilesDataList, EnrouteAdviceV1Model>().ReverseMap();
            // Seven SRSWorkOrderCreationDataVM nested types share SRSWorkOrderCreationModel.
            // SWOCBatteryData has no List suffix. SWOCSaveDataList maps both ways like the rest,
            // so a model can be turned back into the save list type when that target is named.
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCJobDataList, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCLorryDataList, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCVendorDataList, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCItemDataList, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCBatteryData, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCTyreDataList, SRSWorkOrderCreationModel>().ReverseMap();
            this.CreateMap<SRSWorkOrderCreationDataVM.SWOCSaveDataList, SRSWorkOrderCreationModel>().ReverseMap();
            // Two ConsineeMasterResponeVM nested types share ConsineeMasterResponeModel, keeping
            // the spellings Consinee and Respone.
            this.CreateMap<ConsineeMasterResponeVM.ConsineeMasterResLoadDataList, ConsineeMasterResponeModel>().ReverseMap();
            this.CreateMap<ConsineeMasterResponeVM.ConsineeMasterResCneeDtlList, ConsineeMasterResponeModel>().ReverseMap();
            // The five EVDARIASummary pairs use top-level types with no nesting, one VM to one
            // model each.
            this.CreateMap<EVDARIASummaryFleetBranchVM, EVDARIASummaryFleetBranchModel>().ReverseMap();
            this.CreateMap<EVDARIASummaryFleetNoVM, EVDARIASummaryFleetNoModel>().ReverseMap();
            this.CreateMap<EVDARIASummaryGVSummaryDataVM, EVDARIASummaryGVSummaryDataModel>().ReverseMap();
            this.CreateMap<EVDARIASummaryChkEnrouteSRSVM, EVDARIASummaryChkEnrouteSRSModel>().ReverseMap();
            this.CreateMap<EVDARIASummaryGetMNFGetTRPTYPVM, EVDARIASummaryGetMNFGetTRPTYPModel>().ReverseMap();
            // Six VehicleBadGPSEntryVM nested types share VehicleBadGPSEntryModel. The branch,
            // vehicle type, state, district and grid lists all land on one model. A property name
            // used by two of them writes the same model property, so its declared type must suit
            // both.
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryBrnDtlList, VehicleBadGPSEntryModel>().ReverseMap();
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryVehTypeList, VehicleBadGPSEntryModel>().ReverseMap();
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryShowList, VehicleBadGPSEntryModel>().ReverseMap();
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryStateList, VehicleBadGPSEntryModel>().ReverseMap();
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryDistrictList, VehicleBadGPSEntryModel>().ReverseMap();
            this.CreateMap<VehicleBadGPSEntryVM.VehicleBadGPSEntryGridViewList, VehicleBadGPSEntryModel>().ReverseMap();
            // Five DocumentImageResponeVM nested types share DocumentImageResponeModel in the same
            // way.
            this.CreateMap<DocumentImageResponeVM.DocumentImageResponeImgDataList, DocumentImageResponeModel>().ReverseMap();
            this.CreateMap<DocumentImageResponeVM.DocumentImageResponePanServiceList, DocumentImageResponeModel>().ReverseMap();
            this.CreateMap<DocumentImageResponeVM.DocumentImageResponeDivCodeList, DocumentImageResponeModel>().ReverseMap();
            this.CreateMap<DocumentImageResponeVM.DocumentImageResponeCBSnoList, DocumentImageResponeModel>().ReverseMap();
            this.CreateMap<DocumentImageResponeVM.DocumentImageResponeCBSDtlList, DocumentImageResponeModel>().ReverseMap();
            // These seven maps differ from the rest: each nested type of
            // ClaimInvestigationFormResponseVM maps to the enclosing
            // ClaimInvestigationFormResponseVM itself, not to a model class. A forward mapping
            // builds a new outer object and copies into it the properties it shares by name with
            // the nested type. ReverseMap lets an outer object be turned into any of the seven
            // nested types when the target is named.
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsList, ClaimInvestigationFormResponseVM>().ReverseMap();
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationRecamtList, ClaimInvestigationFormResponseVM>().ReverseMap();
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationCnsDetailsList, ClaimInvestigationFormResponseVM>().ReverseMap();
            // ClaimInvestigationSaveResponseVM is one of the nested types despite its VM suffix.
            // Like the list types, it maps to and from the outer class.
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationSaveResponseVM, ClaimInvestigationFormResponseVM>().ReverseMap();
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationChasisNoList, ClaimInvestigationFormResponseVM>().ReverseMap();
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationRootCauseList, ClaimInvestigationFormResponseVM>().ReverseMap();
            this.CreateMap<ClaimInvestigationFormResponseVM.ClaimInvestigationCNSNoList, ClaimInvestigationFormResponseVM>().ReverseMap();



            // The six LCLFinalPayment maps are one to one. LCLFinalPaymentShowDataVM on the next
            // line has no alias at the top, so it resolves through the namespace imports.
            this.CreateMap<LCLFinalPaymentLoadDataVM.LCLFinalPaymentLoadDataList, LCLFinalPaymentLoadDataModel>().ReverseMap();
            this.CreateMap<LCLFinalPaymentShowDataVM.LCLFinalPaymentShowDataList, LCLFinalPaymentShowDataModel>().ReverseMap();
            this.CreateMap<LCLFinalPaymentCheckBoxVM.LCLFinalPaymentCheckBoxList, LCLFinalPaymentCheckBoxModel>().ReverseMap();
            this.CreateMap<LCLFinalPaymentBindDataVM.LCLFinalPaymentBindDataList, LCLFinalPaymentBindDataModel>().ReverseMap();
            this.CreateMap<LCLFinalPaymentAccountCodeVM.LCLFinalPaymentAccountCodeList, LCLFinalPaymentAccountCodeModel>().ReverseMap();
            this.CreateMap<LCLFinalPaymentgetSupplierInvoiceDetailVM.LCLFinalPaymentgetSupplierInvoiceDetailList, LCLFinalPaymentgetSupplierInvoiceDetailModel>().ReverseMap();

            // ShipmentTracking, SupportModule and the print and bill pairs just below use
            // top-level types, one source for each destination.
            this.CreateMap<ShipmentTrackingVM, ShipmentTrackingModel>().ReverseMap();
            
this.CreateMap<SupportModuleVM, SupportModuleModel >().ReverseMap();

            // The names do not correspond here: VoucherPrintResponseVM maps to SchedulePrintModel.
            // Only the type arguments decide the pairing, so searching for either type finds this
            // map.
            this.CreateMap<VoucherPrintResponseVM, SchedulePrintModel>().ReverseMap(); 
            this.CreateMap<BillSubmisionResponseVM, BillSubmisionModel>().ReverseMap();
            this.CreateMap<BillRegisterPrintingVM, BillRegisterPrintingModel>().ReverseMap();

            // The report maps below go back to nested list types, mostly one per model.
            // Credit-note printing, ENRV request, EWB MIS, KYT attendance, Sellanex text file,
            // pickup events, PIS, tyre MIS and diesel-rate upload each share one model across
            // several sources.
            this.CreateMap<CnsWiseAllReportVM.CnsWiseAllReportShowList, CnsWiseAllReportModel>().ReverseMap();
            // CreditNoteShowDataList and CreditNoteBtnPrintDataList both come back from
            // CreditNotePrintingModel. A reverse call must therefore name which of the two it
            // wants.
            this.CreateMap<CreditNotePrintingDataVM.CreditNoteShowDataList, CreditNotePrintingModel>().ReverseMap();
            this.CreateMap<CreditNotePrintingDataVM.CreditNoteBtnPrintDataList, CreditNotePrintingModel>().ReverseMap();
            // CreditNoteReportDataVM is a separate outer class with its own CreditNoteReportModel,
            // so report types cannot be mapped into the printing model.
            this.CreateMap<CreditNoteReportDataVM.CreditNoteReportShowDataList, CreditNoteReportModel>().ReverseMap();
            this.CreateMap<ENRVREQReportDataVM.ENRVREQReportShowDataList, ENRVREQReportModel>().ReverseMap();
            this.CreateMap<ENRVREQReportDataVM.ENRVReportBranchDataList, ENRVREQReportModel>().ReverseMap();
            // The EWB MIS GSTIN list and show list both target EWBMisRepotModel, spelled Repot in
            // the source and model names alike.
            this.CreateMap<EWBMisRepotDataVM.EWBMisRepotGSTINDataList, EWBMisRepotModel>().ReverseMap();
            this.CreateMap<EWBMisRepotDataVM.EWBMisRepotShowDataList, EWBMisRepotModel>().ReverseMap();
            // There are ten FrmAccountLiability maps, each nested list with its own model. The
            // variants ending in 1 are separate types from Lcl, Lhc and Tcs, with separate models,
            // so a variant ending in 1 does not use the map of the name without the digit.
            // FrmAccountLiabilityLhcVm on this line ends in Vm, not VM.
            this.CreateMap<FrmAccountLiabilityLhcVm.FrmAccountLiabilityLhcList, FrmAccountLiabilityLhcModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityTdsOnVM.FrmAccountLiabilityTdsOnList, FrmAccountLiabilityTdsOnModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityLcl1DataListVM.FrmAccountLiabilityLcl1DataList, FrmAccountLiabilityLcl1DataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityLclDataListVM.FrmAccountLiabilityLclDataList, FrmAccountLiabilityLclDataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityTcsDataListVM.FrmAccountLiabilityTcsDataList, FrmAccountLiabilityTcsDataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityTnrDataListVM.FrmAccountLiabilityTnrDataList, FrmAccountLiabilityTnrDataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityLhp1DataListVM.FrmAccountLiabilityLhp1DataList, FrmAccountLiabilityLhp1DataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityLhc1DataListVM.FrmAccountLiabilityLhc1DataList, FrmAccountLiabilityLhc1DataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityLcp1DataListVM.FrmAccountLiabilityLcp1DataList, FrmAccountLiabilityLcp1DataListModel>().ReverseMap();
            this.CreateMap<FrmAccountLiabilityTcs1DataListVM.FrmAccountLiabilityTcs1DataList, FrmAccountLiabilityTcs1DataListModel>().ReverseMap();
            // Both KPI report maps are one to one: the load data and view data types each have
            // their own model.
            this.CreateMap<KpiReportLoadDataListVM.KpiReportLoadDataList, KpiReportLoadDataListModel>().ReverseMap();
            this.CreateMap<KpiReportViewDataVM.KpiReportViewDataList, KpiReportViewDataModel>().ReverseMap();
            this.CreateMap<KYTAttandanceRptDataVM.KYTAttandanceRptShowDataList, KYTAttandanceRptModel>().ReverseMap();
            // The second KYTAttandanceRptDataVM nested type begins with LYT, not KYT. It is
            // written as declared and shares KYTAttandanceRptModel with the show data list.
            this.CreateMap<KYTAttandanceRptDataVM.LYTAttandanceRptFleetBrnDataList, KYTAttandanceRptModel>().ReverseMap();
            // The six LoadTallyReport maps each pair one outer class's nested type with one model.
            this.CreateMap<LoadTallyReportLoadDataVM.LoadTallyReportLoadDataList, LoadTallyReportLoadDataModel>().ReverseMap();
            this.CreateMap<LoadTallyReportCustCodeChangeVM.LoadTallyReportCustCodeChangeList, LoadTallyReportCustCodeChangeModel>().ReverseMap();
            // The nested type here is LoadTallyReportMenifest, with no List suffix, and it pairs
            // with LoadTallyReportMenifestModel.
            this.CreateMap<LoadTallyReportMenifestVM.LoadTallyReportMenifest, LoadTallyReportMenifestModel>().ReverseMap();
            this.CreateMap<LoadTallyReportMis1VM.LoadTallyReportMis1List, LoadTallyReportMis1Model>().ReverseMap();
            this.CreateMap<LoadTallyReportMis2VM.LoadTallyReportMis2List, LoadTallyReportMis2Model>().ReverseMap();
            this.CreateMap<LoadTallyReportExcelDataVM.LoadTallyReportExcelDataList, LoadTallyReportExcelDataModel>().ReverseMap();
            // Manifest arrival info and the menifest branch list are one to one. Both Manifest and
            // Menifest appear, each exactly as its types declare.
            this.CreateMap<ManifestArvInfoDataVM.ManifestArvInfoShowDataList, ManifestArvInfoModel>().ReverseMap();
            this.CreateMap<MenifestReportGetBranchVM.MenifestReportGetBranchList, MenifestReportGetBranchModel>().ReverseMap();
            // The five MilkRun maps and the three OBLItemMaster maps after them are one to one,
            // each nested list with its own model.
            this.CreateMap<MilkRunItemMasterBranchDataVM.MilkRunItemMasterBranchDataList, MilkRunItemMasterBranchDataModel>().ReverseMap();
            this.CreateMap<MilkRunItemMasterSupplierDataVM.MilkRunItemMasterSupplierDataList, MilkRunItemMasterSupplierDataModel>().ReverseMap();
            this.CreateMap<MilkRunItemMasterWagesDataVM.MilkRunItemMasterWagesDataList, MilkRunItemMasterWagesDataModel>().ReverseMap();
            this.CreateMap<MilkRunItemMasterGetCustomerVM.MilkRunItemMasterGetCustomerDataList, MilkRunItemMasterGetCustomerModel>().ReverseMap();
            this.CreateMap<MilkRunCustomerItemDataBoundVM.MilkRunCustomerItemDataBoundList, MilkRunCustomerItemDataBoundModel>().ReverseMap();
            this.CreateMap<OBLItemMasterGetDataVM.OBLItemMasterGetDataList, OBLItemMasterGetDataModel>().ReverseMap();
            this.CreateMap<OBLItemMasterGetBranchCodeVM.OBLItemMasterGetBranchCodeList, OBLItemMasterGetBranchCodeModel>().ReverseMap();
            this.CreateMap<OBLItemMasterGetCustomerVM.OBLItemMasterGetCustomerList, OBLItemMasterGetCustomerModel>().ReverseMap();
            // Two text-file result types share SellanexTextFileModel.
            this.CreateMap<SellanexTextFileDataVM.TTFCustomerDataList, SellanexTextFileModel>().ReverseMap();
            this.CreateMap<SellanexTextFileDataVM.TTFShowDataList, SellanexTextFileModel>().ReverseMap();
            // The four PickUpSheetPrinting maps are one to one. The PickupSuppEvent types below
            // spell Pickup with a lower-case u and are different types.
            this.CreateMap<PickUpSheetPrintingGetBranchVM.PickUpSheetPrintingGetBranchList, PickUpSheetPrintingGetBranchModel>().ReverseMap();
            this.CreateMap<PickUpSheetPrintingCustomerDetailsVM.PickUpSheetPrintingCustomerDetailsList, PickUpSheetPrintingCustomerDetailsModel>().ReverseMap();
            this.CreateMap<PickUpSheetPrintingPickDetailsVM.PickUpSheetPrintingPickDetailsList, PickUpSheetPrintingPickDetailsModel>().ReverseMap();
            this.CreateMap<PickUpSheetPrintingPrintPickupVM.PickUpSheetPrintingPrintPickupList, PickUpSheetPrintingPrintPickupModel>().ReverseMap();
            this.CreateMap<PickupSuppEventDataVM.PickupSuppEventGetDataList, PickupSuppEventModel>().ReverseMap();
            this.CreateMap<PickupSuppEventDataVM.PickupSuppEventLoadDataList, PickupSuppEventModel>().ReverseMap();
            this.CreateMap<PickupSuppEventDataVM.PickupSuppEventsDataList, PickupSuppEventModel>().ReverseMap();
            // The Acntr and Doc lists of PISCreateReceiptDataVM share PISCreateReceiptModel. That
            // model is separate from the PISModel shared by the seven PISDataVM types below.
            this.CreateMap<PISCreateReceiptDataVM.PISCreateReceiptAcntrDataList, PISCreateReceiptModel>().ReverseMap();
            this.CreateMap<PISCreateReceiptDataVM.PISCreateReceiptDocDataList, PISCreateReceiptModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISCustomersDataList, PISModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISAccountNoDataList, PISModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISBankCodeDataList, PISModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISBankDtlDataList, PISModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISChequeDataList, PISModel>().ReverseMap();
            this.CreateMap<PISDataVM.PISShowDataList, PISModel>().ReverseMap();
            // PISRefnoData has no List suffix and maps to the same PISModel as the six lists
            // above. A reverse call from PISModel must name it as the target.
            this.CreateMap<PISDataVM.PISRefnoData, PISModel>().ReverseMap();
            // PODSTSDataList pairs one to one with PODStatusModel.
            this.CreateMap<PODStatusDataVM.PODSTSDataList, PODStatusModel>().ReverseMap();
            // The three PrintTCVTCSAdvVoucher maps are one to one: show data, TCV data and the TCS
            // list each have their own model.
            this.CreateMap<PrintTCVTCSAdvVoucherShowDataVM.PrintTCVTCSAdvVoucherShowDataList, PrintTCVTCSAdvVoucherShowDataModel>().ReverseMap();
            this.CreateMap<PrintTCVTCSAdvVoucherTcvDataVM.PrintTCVTCSAdvVoucherTcvDataList, PrintTCVTCSAdvVoucherTcvDataModel>().ReverseMap();
            this.CreateMap<PrintTCVTCSAdvVoucherTcsVM.PrintTCVTCSAdvVoucherTcsList, PrintTCVTCSAdvVoucherTcsModel>().ReverseMap();
            // Six TyreMISDataVM nested types share TyreMISModel. If, for example, the export list
            // lacks a property the fleet list carries, that model property stays at its default
            // when an export row is mapped.
            this.CreateMap<TyreMISDataVM.TyreMISaveVehDataList, TyreMISModel>().ReverseMap();
            this.CreateMap<TyreMISDataVM.TyreMISExportDataList, TyreMISModel>().ReverseMap();
            this.CreateMap<TyreMISDataVM.TyreMISFleetDataList, TyreMISModel>().ReverseMap();
            this.CreateMap<TyreMISDataVM.TyreMISNonScanDataList, TyreMISModel>().ReverseMap();
            this.CreateMap<TyreMISDataVM.TyreMISOthVehDataList, TyreMISModel>().ReverseMap();
            this.CreateMap<TyreMISDataVM.TyreMISProcessDataList, TyreMISModel>().ReverseMap();
            // Seven UplaodDieselRatePPVM nested types share UplaodDieselRatePPModel, with Uplaod
            // spelled as the types declare it. The nested names end variously in BrnDataList,
            // acntrDataList, SuppCodeList and others, and each is a separate source into the one
            // model.
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPBrnDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPacntrDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPUploadDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPBindDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPRblTypeDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPGridBindDataList, UplaodDieselRatePPModel>().ReverseMap();
            this.CreateMap<UplaodDieselRatePPVM.UplaodDieselRatePPSuppCodeList, UplaodDieselRatePPModel>().ReverseMap();
            // The LoaReceivedAndVerify, YMS gate-in, YMS and traffic placement pairs use top-level
            // types, one to one.
            this.CreateMap<LoaReceivedAndVerifyLoaNoVM, LoaReceivedAndVerifyLoaNoModel>().ReverseMap();
            // The source here is YMSGateInResponseModel, despite its Model suffix, and the
            // destination is YMSGateInModel. The type arguments, not the suffixes, set the
            // direction.
            this.CreateMap<YMSGateInResponseModel, YMSGateInModel>().ReverseMap();
            this.CreateMap<YMSResponseVM, YMSModel>().ReverseMap();
            // trafficPlacementandDashboardVM and its model start in lower case, and C# is case
            // sensitive, so both names must be written exactly so.
            this.CreateMap<trafficPlacementandDashboardVM, trafficPlacementandDashboardModel>().ReverseMap();
            // These two pairs come from the EVDARIA.CALLAREL namespaces, not EVDARIA.Group. They are
            // written in full because no using directive above imports those namespaces. Both
            // nested print types share TripExpenseVoucherPrintModel.
            this.CreateMap<EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM.TripExpenseVoucherPrintFleetDtlList, EVDARIA.CALLAREL.Core.Business.ViewModels.TripExpenseVoucherPrintModel>().ReverseMap();
            // Because TripExpenseVoucherPrintModel is the destination for both the fleet detail
            // list and the Excel list, mapping it back requires naming one of those two as the
            // target.
            this.CreateMap<EVDARIA.CALLAREL.Core.DataAccess.ResponseViewModel.TripExpenseVoucherPrintVM.TripExpenseVoucherPrintExcelList, EVDARIA.CALLAREL.Core.Business.ViewModels.TripExpenseVoucherPrintModel>().ReverseMap();
            // BillPrintVM pairs one to one with BillPrintModel.
            this.CreateMap<BillPrintVM, BillPrintModel>().ReverseMap();
            
// New pairs follow the same form: source first, destination second, and ReverseMap when the
// opposite direction is needed. Without ReverseMap only the forward map exists, and mapping the
// other way throws at run time because no map is registered. When the destination is shared, each
// new source adds one more reverse target.
this.CreateMap<SrsItemMasterVM, SrsItemMasterModel>().ReverseMap();
        }
    }
}
