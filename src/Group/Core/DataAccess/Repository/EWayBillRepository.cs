/*
 * Gathers the e-way bill and consignment booking calls: branch GSTIN, delivery branch, consignor
 * and consignee details, items, units, transit days, rates, credit and KAM checks, GST rates,
 * charges, customer OTP checks, SMS logging, credit policy, and the single and multi consignment
 * saves. Every method passes its arguments to the inherited Execute and returns the result as the
 * type it asks for. Methods that take a request model pass it unchanged. Methods that take loose
 * parameters first wrap them in an anonymous object whose member names are the parameter names, so
 * renaming a parameter changes what Execute receives.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CnsOnlineVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditCheckVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditPolicyOS;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DlyBrnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillCutomerWeightVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillGoodCodePassVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillKamDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillOtherChargesVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.FetchRateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GST_RateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCneeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCnorVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.InsuranceMastVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ItemDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KAMCreditDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MROnlineVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OtherCUSTVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SaarcCUSTVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TRDAYVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TownVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.UOMVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.WhatsAppCustData;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.getCneeDistVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class EWayBillRepository : GenericRepository, IEWayBillRepository
    {
        public EWayBillRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Asks Execute for a plain string rather than a list. For example, GetBranchGSTIN("a",
        /// "b") sends an object with BRANCH = "a" and DivisionCode = "b".
        /// </summary>
        public string GetBranchGSTIN(string BRANCH, string DivisionCode)
        {
            return Execute<string>(new { BRANCH, DivisionCode });
        }

        /// <summary>
        /// Takes the whole Ewaybillrequestmodel and asks Execute for an EWayBillVM.EWayBill, a
        /// nested type reached through the ResponseViewModel import.
        /// </summary>
        public EWayBillVM.EWayBill AuthenticateEWayBill(Ewaybillrequestmodel ewaybillrequestmodel)
        {
            return Execute<EWayBillVM.EWayBill>(ewaybillrequestmodel);
        }

        /// <summary>
        /// All five arguments go through as strings, to_pincode included. The anonymous object
        /// keeps their names and their order, from to_place first to DivisionCode last.
        /// </summary>
        public DlyBrnList GetDlyBrn(string to_place, string to_pincode, string dly_brn, string TYP, string DivisionCode)
        {
            return Execute<DlyBrnList>(new { to_place, to_pincode, dly_brn, TYP, DivisionCode });
        }

        public WhatsAppCustList GetWhatsappCustData(string brn, string custcode, string DivisionCode)
        {
            return Execute<WhatsAppCustList>(new { brn, custcode, DivisionCode });
        }

        /// <summary>
        /// CUST_GSTIN and CUSTNAME travel together with BRN, TYP and DivisionCode; nothing here
        /// checks either one for null or empty before the call.
        /// </summary>
        public GetCnorVMList GetCnorDtl(string BRN, string CUST_GSTIN, string CUSTNAME, string TYP, string DivisionCode)
        {
            return Execute<GetCnorVMList>(new { BRN, CUST_GSTIN, CUSTNAME, TYP, DivisionCode });
        }

        /// <summary>
        /// Consignee details use a request model while consignor details use loose parameters, so
        /// the two lookups are called in different ways.
        /// </summary>
        public GetCneeVMList GetCneeDtl(GetCneeDtlRequestModel getCneeDtlRequestModel)
        {
            return Execute<GetCneeVMList>(getCneeDtlRequestModel);
        }

        public GetCneeDistData GetCneeDist(getCneeDistRequestModel objCneeDistRequestModel)
        {
            return Execute<GetCneeDistData>(objCneeDistRequestModel);
        }

        public ItemDataList GetItemData(ItemDtlRequestModel itemDtlRequestModel)
        {
            return Execute<ItemDataList>(itemDtlRequestModel);
        }

        public UOMList GetUOM(UOMReqModel UOMReq)
        {
            return Execute<UOMList>(UOMReq);
        }

        /// <summary>
        /// The result type TRDAYS_ is a single object, not a list, unlike most lookups in this
        /// class.
        /// </summary>
        public TRDAYS_ GetTransitDays(TRDAYSModel TRDAYSReq)
        {
            return Execute<TRDAYS_>(TRDAYSReq);
        }

        public FetchRateList GetFetchRate(FetchRateReq FetchR)
        {
            return Execute<FetchRateList>(FetchR);
        }

        /// <summary>
        /// Builds a sixteen-member anonymous object, one member per parameter with the same name.
        /// CNOR and cnsbasis are ints, and frt_rate and old_frt_rate are doubles; every other
        /// value, the dates included, travels as a string.
        /// </summary>
        public ErrorModelcs SaveCNS(string sac_hsn_code, string goods_exemp, int CNOR, string bkg_brn, string ewbno, string ewbdate, string ewb_valid_dt, string dly_brn, string online_mr, int cnsbasis, string mrno, string mrdt, string segment, double frt_rate, double old_frt_rate, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { sac_hsn_code, goods_exemp, CNOR, bkg_brn, ewbno, ewbdate, ewb_valid_dt, dly_brn, online_mr, cnsbasis, mrno, mrdt, segment, frt_rate, old_frt_rate, DivisionCode });
        }

        public TownVMList GetTownName(TownRequestModel townRequestModel)
        {
            return Execute<TownVMList>(townRequestModel);
        }

        public CreditDataList GetCreditData(CreditDataRequestModel creditDataRequestModel)
        {
            return Execute<CreditDataList>(creditDataRequestModel);
        }

        public KAMCreditDataList GetKAMCreditData(KAMCreditDataRequestModel kAMCreditDataRequestModel)
        {
            return Execute<KAMCreditDataList>(kAMCreditDataRequestModel);
        }

        /// <summary>
        /// Forwards the full consignment record as one anonymous object, with a member per
        /// parameter in the same order and with the same names and types. Adding, renaming or
        /// retyping a parameter changes that object, so the parameter list and the member list must
        /// be edited together. Dates, times and flags go through as strings, counts and most
        /// amounts as ints, and freight_rate, cnee_phone, old_frt_rate and the charge and tax
        /// fields as doubles. Here division_code is an int, unlike the DivisionCode string that
        /// most calls in this class send.
        /// </summary>
        public ErrorModelcs SaveCNSInsert(int ecnsno, string ewbno, string ewbdt, string ewb_valid_dt, string branch_branch_code, string cns_no, string cns_date, string cns_time, string door_dly, string cc_attach, string risk, int cns_basis, string gfn_received, int declared_value, int actual_weight, int charged_weight, int load_type, double freight_rate, string transit_type, string insur_policy_no, string insur_policy_date, string insur_cert_no, string insur_cert_date, int insur_amount, int crtns, int bndls, int bags, int loose, int other, int LENGTH, int breadth, int height, string invoice_no, string invoice_date, int invoice_value, int surcharge_per, string pvt_mark, string remarks, string st_permit_no, string valid_upto_date, string oct_flag, string lcl_flag, string com_flag, string bil_flag, string mr_no, string mr_date, string branch_branch_code_may, int customer_cust_code, string customer_branch_branch_code, string branch_branch_code_must, string epms_resmast_emp_code, int goods_det_goods_code, string door_dly_town_name, string insurance_insurance_co_code, string bank_flag, string cnee_address, double cnee_phone, int goods_det_goods_grp_goods_grou, string cnee_code, string contract_no, string purchase_order_date, string purchase_order_no, string sales_order_date, string sales_order_no, string cnee_name, string topay_conv, int addr_sr_no, int commu_sr_no, int dly_addr_sr_no, int dly_commu_sr_no, int cust_addr_sr_no, int cust_commu_sr_no, int tot_pkgs, int tot_freight, int route_code, int cnee_addr_sr_no, int cnee_commu_sr_no, string cfm_flag, int uro_basis, int rebook_amt, string first_ucg_notice, string second_ucg_notice, string ucg_notice_yn, string ucg_notice_yn2, int rebook_hand, string region_code, string controlling_code, string ac_center_code, string aud_branch_type, string aud_user, string aud_date, string aud_branch, string print_flag, int transit_time, string cbs_branch, string cn_type, string goods_desc, string stax_consignee_ind, int stax_rule_code, string cnee_regd_no, string cnee_regd_dated, string cnee_e_mail, string STAX_CONSIGNOR_IND, int COD_AMT, string COD_FLAG, string WEB_DATE, int division_code, string billing_branch, string billing_custcode, string callarel_custbranch, string callarel_custcode, string consignor_name, string FROM_BRANCH_NAME, string TO_BRANCH_NAME, double FREIGHT_CA01, double SURCHARE_CB01, double COVER_FOV_CD01_CC01, double LOCAL_GODOWN_CHARGES_CE01, double DOOR_DELIVERY_CHARGES_CF01, double DDACC_CHARGES_CL01, double TOLL_CHARGES_CM01, double COD_CHARGES_CK01, double S_T_CHARGES_CG01, double STATISTICAL_CHARGES_CH01, double MISC_CHARGES_CI01, double LOCAL_COLLECTION_CHARGE_CI02, double CGST_TAX_CCG2, double SGST_TAX_CSG1, double IGST_TAX_CIG3, string onlinecns, string multimodal, string sac_hsn_code, string paymentat, string tp_bill_brn, string tp_bill_cust, double old_frt_rate)
        {
            // This member list must match the parameter list one for one: a parameter left out of
            // this initializer still compiles but never reaches Execute.
            return Execute<ErrorModelcs>(new { ecnsno, ewbno, ewbdt, ewb_valid_dt, branch_branch_code, cns_no, cns_date, cns_time, door_dly, cc_attach, risk, cns_basis, gfn_received, declared_value, actual_weight, charged_weight, load_type, freight_rate, transit_type, insur_policy_no, insur_policy_date, insur_cert_no, insur_cert_date, insur_amount, crtns, bndls, bags, loose, other, LENGTH, breadth, height, invoice_no, invoice_date, invoice_value, surcharge_per, pvt_mark, remarks, st_permit_no, valid_upto_date, oct_flag, lcl_flag, com_flag, bil_flag, mr_no, mr_date, branch_branch_code_may, customer_cust_code, customer_branch_branch_code, branch_branch_code_must, epms_resmast_emp_code, goods_det_goods_code, door_dly_town_name, insurance_insurance_co_code, bank_flag, cnee_address, cnee_phone, goods_det_goods_grp_goods_grou, cnee_code, contract_no, purchase_order_date, purchase_order_no, sales_order_date, sales_order_no, cnee_name, topay_conv, addr_sr_no, commu_sr_no, dly_addr_sr_no, dly_commu_sr_no, cust_addr_sr_no, cust_commu_sr_no, tot_pkgs, tot_freight, route_code, cnee_addr_sr_no, cnee_commu_sr_no, cfm_flag, uro_basis, rebook_amt, first_ucg_notice, second_ucg_notice, ucg_notice_yn, ucg_notice_yn2, rebook_hand, region_code, controlling_code, ac_center_code, aud_branch_type, aud_user, aud_date, aud_branch, print_flag, transit_time, cbs_branch, cn_type, goods_desc, stax_consignee_ind, stax_rule_code, cnee_regd_no, cnee_regd_dated, cnee_e_mail, STAX_CONSIGNOR_IND, COD_AMT, COD_FLAG, WEB_DATE, division_code, billing_branch, billing_custcode, callarel_custbranch, callarel_custcode, consignor_name, FROM_BRANCH_NAME, TO_BRANCH_NAME, FREIGHT_CA01, SURCHARE_CB01, COVER_FOV_CD01_CC01, LOCAL_GODOWN_CHARGES_CE01, DOOR_DELIVERY_CHARGES_CF01, DDACC_CHARGES_CL01, TOLL_CHARGES_CM01, COD_CHARGES_CK01, S_T_CHARGES_CG01, STATISTICAL_CHARGES_CH01, MISC_CHARGES_CI01, LOCAL_COLLECTION_CHARGE_CI02, CGST_TAX_CCG2, SGST_TAX_CSG1, IGST_TAX_CIG3, onlinecns, multimodal, sac_hsn_code, paymentat, tp_bill_brn, tp_bill_cust, old_frt_rate });
        }

        /// <summary>
        /// Sends cnsno, bkg_brn and DivisionCode and returns ErrorModelcs rather than a bool, so
        /// callers read that model to learn the result of the check.
        /// </summary>
        public ErrorModelcs CheckCNS(string cnsno, string bkg_brn, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { cnsno, bkg_brn, DivisionCode });
        }

        /// <summary>
        /// OtherCUSTData and SaarcCUSTData send the same two members, BRN_CODE and DivisionCode,
        /// and differ only in the list type they ask of Execute.
        /// </summary>
        public OtherCUSTList OtherCUSTData(string BRN_CODE, string DivisionCode)
        {
            return Execute<OtherCUSTList>(new { BRN_CODE, DivisionCode });
        }

        public SaarcCUSTList SaarcCUSTData(string BRN_CODE, string DivisionCode)
        {
            return Execute<SaarcCUSTList>(new { BRN_CODE, DivisionCode });
        }

        /// <summary>
        /// Sends only DivisionCode; there is no branch or customer argument.
        /// </summary>
        public InsuranceMastList InsuranceMastData(string DivisionCode)
        {
            return Execute<InsuranceMastList>(new { DivisionCode });
        }

        /// <summary>
        /// All four values, CNSDATE included, go through as strings, so the caller sets any date
        /// format and it is not checked here.
        /// </summary>
        public GST_RateList GSTRateData(string CNTR, string MULTIMODAL, string CNSDATE, string DivisionCode)
        {
            return Execute<GST_RateList>(new { CNTR, MULTIMODAL, CNSDATE, DivisionCode });
        }

        /// <summary>
        /// GetCnsOnline and GetMROnline send the same BRN and DivisionCode members and differ only
        /// in the list type they request.
        /// </summary>
        public CnsOnlineList GetCnsOnline(string BRN, string DivisionCode)
        {
            return Execute<CnsOnlineList>(new { BRN, DivisionCode });
        }

        public MROnlineList GetMROnline(string BRN, string DivisionCode)
        {
            return Execute<MROnlineList>(new { BRN, DivisionCode });
        }

        /// <summary>
        /// GetEncryptData and GetDecryptData have identical bodies: each sends a single QueryStr
        /// member and asks for EncryptDecryptVM. Only the method called tells them apart, so any
        /// difference in effect comes from the inherited Execute. Neither call sends a
        /// DivisionCode.
        /// </summary>
        public EncryptDecryptVM GetEncryptData(string QueryStr)
        {
            return Execute<EncryptDecryptVM>(new { QueryStr });
        }

        public EncryptDecryptVM GetDecryptData(string QueryStr)
        {
            return Execute<EncryptDecryptVM>(new { QueryStr });
        }

        /// <summary>
        /// The credit check call and the KAM, other-charges, customer-weight and
        /// EwayBillGoodCodePass calls that follow all pass their request models unchanged.
        /// </summary>
        public CreditCheckList GetCreditCheck(CreditCheckRequestModel creditCheckRequestModel)
        {
            return Execute<CreditCheckList>(creditCheckRequestModel);
        }

        public EwayBillKamDetailsList GetKamDetails(EwayBillKamDetailsRequestVM requestVM)
        {
            return Execute<EwayBillKamDetailsList>(requestVM);
        }

        /// <summary>
        /// Saving KAM details uses its own EwayBillSaveKamDetails model, not the
        /// EwayBillKamDetailsRequestVM used to read them.
        /// </summary>
        public ErrorModelcs SaveKamDetails(EwayBillSaveKamDetails requestVM)
        {
            return Execute<ErrorModelcs>(requestVM);
        }

        public EwayBillOtherChargesList GetOtherCharges(EwayBillOtherChargesRequestVM requestVM)
        {
            return Execute<EwayBillOtherChargesList>(requestVM);
        }

        /// <summary>
        /// Named GetCutomerCharges, but it requests an EwayBillCutomerWeightList using the
        /// EwayBillCutomerWeightRequestVM model.
        /// </summary>
        public EwayBillCutomerWeightList GetCutomerCharges(EwayBillCutomerWeightRequestVM requestVM)
        {
            return Execute<EwayBillCutomerWeightList>(requestVM);
        }

        public EwayBillGoodCodePassList EwayBillGoodCodePass(EwayBillGoodCodePassRequestVM requestVM)
        {
            return Execute<EwayBillGoodCodePassList>(requestVM);
        }

        /// <summary>
        /// Takes the same consignment fields as SaveCNSInsert plus six arrays, but three parameters
        /// have different names: ewb_no, ewb_valid_date and old_freight_rate instead of ewbno,
        /// ewb_valid_dt and old_frt_rate. Because anonymous members take the parameter names, the
        /// object sent here has differently named members from the single-consignment save. The
        /// five string arrays and the double array decval go through as given, with no check here
        /// for null or matching lengths.
        /// </summary>
        public ErrorModelcs SaveMUltiCNSInsert(int ecnsno, string ewb_no, string ewbdt, string ewb_valid_date, string branch_branch_code, string cns_no, string cns_date, string cns_time, string door_dly, string cc_attach, string risk, int cns_basis, string gfn_received, int declared_value, int actual_weight, int charged_weight, int load_type, double freight_rate, string transit_type, string insur_policy_no, string insur_policy_date, string insur_cert_no, string insur_cert_date, int insur_amount, int crtns, int bndls, int bags, int loose, int other, int LENGTH, int breadth, int height, string invoice_no, string invoice_date, int invoice_value, int surcharge_per, string pvt_mark, string remarks, string st_permit_no, string valid_upto_date, string oct_flag, string lcl_flag, string com_flag, string bil_flag, string mr_no, string mr_date, string branch_branch_code_may, int customer_cust_code, string customer_branch_branch_code, string branch_branch_code_must, string epms_resmast_emp_code, int goods_det_goods_code, string door_dly_town_name, string insurance_insurance_co_code, string bank_flag, string cnee_address, double cnee_phone, int goods_det_goods_grp_goods_grou, string cnee_code, string contract_no, string purchase_order_date, string purchase_order_no, string sales_order_date, string sales_order_no, string cnee_name, string topay_conv, int addr_sr_no, int commu_sr_no, int dly_addr_sr_no, int dly_commu_sr_no, int cust_addr_sr_no, int cust_commu_sr_no, int tot_pkgs, int tot_freight, int route_code, int cnee_addr_sr_no, int cnee_commu_sr_no, string cfm_flag, int uro_basis, int rebook_amt, string first_ucg_notice, string second_ucg_notice, string ucg_notice_yn, string ucg_notice_yn2, int rebook_hand, string region_code, string controlling_code, string ac_center_code, string aud_branch_type, string aud_user, string aud_date, string aud_branch, string print_flag, int transit_time, string cbs_branch, string cn_type, string goods_desc, string stax_consignee_ind, int stax_rule_code, string cnee_regd_no, string cnee_regd_dated, string cnee_e_mail, string STAX_CONSIGNOR_IND, int COD_AMT, string COD_FLAG, string WEB_DATE, int division_code, string billing_branch, string billing_custcode, string callarel_custbranch, string callarel_custcode, string consignor_name, string FROM_BRANCH_NAME, string TO_BRANCH_NAME, double FREIGHT_CA01, double SURCHARE_CB01, double COVER_FOV_CD01_CC01, double LOCAL_GODOWN_CHARGES_CE01, double DOOR_DELIVERY_CHARGES_CF01, double DDACC_CHARGES_CL01, double TOLL_CHARGES_CM01, double COD_CHARGES_CK01, double S_T_CHARGES_CG01, double STATISTICAL_CHARGES_CH01, double MISC_CHARGES_CI01, double LOCAL_COLLECTION_CHARGE_CI02, double CGST_TAX_CCG2, double SGST_TAX_CSG1, double IGST_TAX_CIG3, string onlinecns, string multimodal, string sac_hsn_code, string paymentat, string tp_bill_brn, string tp_bill_cust, double old_freight_rate, string[] d_ewb, string[] d_invnno, string[] d_invdt, string[] d_cnorgstinn, string[] d_cneegstin, double[] decval)
        {
            // The arrays come after old_freight_rate as the last six members, in the order d_ewb,
            // d_invnno, d_invdt, d_cnorgstinn, d_cneegstin, decval.
            return Execute<ErrorModelcs>(new { ecnsno, ewb_no, ewbdt, ewb_valid_date, branch_branch_code, cns_no, cns_date, cns_time, door_dly, cc_attach, risk, cns_basis, gfn_received, declared_value, actual_weight, charged_weight, load_type, freight_rate, transit_type, insur_policy_no, insur_policy_date, insur_cert_no, insur_cert_date, insur_amount, crtns, bndls, bags, loose, other, LENGTH, breadth, height, invoice_no, invoice_date, invoice_value, surcharge_per, pvt_mark, remarks, st_permit_no, valid_upto_date, oct_flag, lcl_flag, com_flag, bil_flag, mr_no, mr_date, branch_branch_code_may, customer_cust_code, customer_branch_branch_code, branch_branch_code_must, epms_resmast_emp_code, goods_det_goods_code, door_dly_town_name, insurance_insurance_co_code, bank_flag, cnee_address, cnee_phone, goods_det_goods_grp_goods_grou, cnee_code, contract_no, purchase_order_date, purchase_order_no, sales_order_date, sales_order_no, cnee_name, topay_conv, addr_sr_no, commu_sr_no, dly_addr_sr_no, dly_commu_sr_no, cust_addr_sr_no, cust_commu_sr_no, tot_pkgs, tot_freight, route_code, cnee_addr_sr_no, cnee_commu_sr_no, cfm_flag, uro_basis, rebook_amt, first_ucg_notice, second_ucg_notice, ucg_notice_yn, ucg_notice_yn2, rebook_hand, region_code, controlling_code, ac_center_code, aud_branch_type, aud_user, aud_date, aud_branch, print_flag, transit_time, cbs_branch, cn_type, goods_desc, stax_consignee_ind, stax_rule_code, cnee_regd_no, cnee_regd_dated, cnee_e_mail, STAX_CONSIGNOR_IND, COD_AMT, COD_FLAG, WEB_DATE, division_code, billing_branch, billing_custcode, callarel_custbranch, callarel_custcode, consignor_name, FROM_BRANCH_NAME, TO_BRANCH_NAME, FREIGHT_CA01, SURCHARE_CB01, COVER_FOV_CD01_CC01, LOCAL_GODOWN_CHARGES_CE01, DOOR_DELIVERY_CHARGES_CF01, DDACC_CHARGES_CL01, TOLL_CHARGES_CM01, COD_CHARGES_CK01, S_T_CHARGES_CG01, STATISTICAL_CHARGES_CH01, MISC_CHARGES_CI01, LOCAL_COLLECTION_CHARGE_CI02, CGST_TAX_CCG2, SGST_TAX_CSG1, IGST_TAX_CIG3, onlinecns, multimodal, sac_hsn_code, paymentat, tp_bill_brn, tp_bill_cust, old_freight_rate, d_ewb, d_invnno, d_invdt, d_cnorgstinn, d_cneegstin, decval });
        }

        /// <summary>
        /// Sends CustType, CustCode, CustBrn, CustPanNo, CustMobNo and CustEmailId with
        /// DivisionCode and returns ErrorModelcs. The values are not checked or trimmed here.
        /// </summary>
        public ErrorModelcs CheckCustomerMobileEmail(string CustType, string CustCode, string CustBrn, string CustPanNo, string CustMobNo, string CustEmailId, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { CustType, CustCode, CustBrn, CustPanNo, CustMobNo, CustEmailId, DivisionCode });
        }

        /// <summary>
        /// Mobile and e-mail values travel with their MobileVer and EmailVer strings and the otp.
        /// Since all of them are strings, the otp keeps any leading zeros the caller gives it.
        /// </summary>
        public ErrorModelcs SaveCustomerMobileOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string MobileVer, string EmailId, string EmailVer, string otp, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { CustCode, CustBrn, CustPanNo, MobileNo, MobileVer, EmailId, EmailVer, otp, DivisionCode });
        }

        /// <summary>
        /// Verification sends the otp with CustCode, CustBrn, CustPanNo and MobileNo but carries no
        /// e-mail member.
        /// </summary>
        public ErrorModelcs VerifyCustomerOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string otp, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { CustCode, CustBrn, CustPanNo, MobileNo, otp, DivisionCode });
        }

        /// <summary>
        /// Each call sends a single message's text, ReciverNo, AudBranch, AudUser and Status, all
        /// as strings, together with DivisionCode.
        /// </summary>
        public ErrorModelcs SaveSmsLog(string SmsMessage, string ReciverNo, string AudBranch, string AudUser, string Status, string DivisionCode)
        {
            return Execute<ErrorModelcs>(new { SmsMessage, ReciverNo, AudBranch, AudUser, Status, DivisionCode });
        }

        /// <summary>
        /// ChkCreditPolicyApp and SaveCreditPolicyReq take the same CreditPolicyReq, so one filled
        /// request can be passed to both. The check returns a single CreditPolicyApp, while the
        /// save returns a CreditPolicyOSList.
        /// </summary>
        public CreditPolicyApp ChkCreditPolicyApp(CreditPolicyReq requestVM)
        {
            return Execute<CreditPolicyApp>(requestVM);
        }

        public CreditPolicyOSList SaveCreditPolicyReq(CreditPolicyReq requestVM)
        {
            return Execute<CreditPolicyOSList>(requestVM);
        }
    }
}
