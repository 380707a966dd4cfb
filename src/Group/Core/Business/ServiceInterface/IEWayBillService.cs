/*
 * Declares the e-way bill and CNS booking service. It covers lookups for branches, consignors,
 * consignees, items, rates, GST rates, insurance and customers, the CNS saves, customer mobile and
 * OTP checks, an SMS log write, encrypt and decrypt calls, and credit policy calls. Members come
 * in two calling styles: loose positional arguments, most ending in a string DivisionCode, and a
 * single request model per call. Most checks and writes report through ErrorModelcs; the credit
 * policy calls return CreditPolicyApp and CreditPolicyOSList instead.
 */
using System;
using EVDARIA.Group.Common.RequestModel;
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

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IEWayBillService
    {
        /// <summary>
        /// Returns a plain string rather than a view model, so an absent value can only show up as
        /// whatever string or null the implementation hands back.
        /// </summary>
        string GetBranchGSTIN(string BRANCH, string DivisionCode);
        /// <summary>
        /// Takes a whole Ewaybillrequestmodel and returns EWayBillVM.EWayBill, a type nested in
        /// EWayBillVM.
        /// </summary>
        EWayBillVM.EWayBill AuthenticateEWayBill(Ewaybillrequestmodel ewaybillrequestmodel);
        /// <summary>
        /// All five arguments are positional strings, so swapping two of them still compiles. Named
        /// arguments at the call site guard against that.
        /// </summary>
        DlyBrnList GetDlyBrn(string to_place,string to_pincode, string dly_brn, string TYP, string DivisionCode);
        WhatsAppCustList GetWhatsappCustData(string brn, string custcode, string DivisionCode);
        /// <summary>
        /// Takes BRN, CUST_GSTIN, CUSTNAME, TYP and DivisionCode as strings. TYP also appears on
        /// GetDlyBrn, and neither signature limits the values it accepts.
        /// </summary>
        GetCnorVMList GetCnorDtl(string BRN, string CUST_GSTIN, string CUSTNAME, string TYP, string DivisionCode);
        /// <summary>
        /// From here through GetFetchRate, each lookup takes one request model instead of loose
        /// strings.
        /// </summary>
        GetCneeVMList GetCneeDtl(GetCneeDtlRequestModel getCneeDtlRequestModel);
        GetCneeDistData GetCneeDist(getCneeDistRequestModel objCneeDistRequestModel);
        ItemDataList GetItemData(ItemDtlRequestModel itemDtlRequestModel);
        UOMList GetUOM(UOMReqModel UOMReq);
        /// <summary>
        /// Returns one TRDAYS_ value rather than a list type.
        /// </summary>
        TRDAYS_ GetTransitDays(TRDAYSModel TRDAYSReq);
        FetchRateList GetFetchRate(FetchRateReq FetchR);
        /// <summary>
        /// Takes sixteen positional arguments: twelve strings, two ints and two doubles. Dates such
        /// as ewbdate and mrdt are passed as strings, so their format is fixed only by the caller
        /// and the implementation. frt_rate and old_frt_rate are both doubles placed side by side,
        /// so a swapped pair still compiles.
        /// </summary>
        ErrorModelcs SaveCNS(string  sac_hsn_code, string goods_exemp, int CNOR, string bkg_brn,
                                    string ewbno, string ewbdate, string ewb_valid_dt, string dly_brn,
                                    string online_mr,
                                    int cnsbasis, string mrno, string mrdt, string segment,
                                    double frt_rate, double old_frt_rate, string DivisionCode);
        /// <summary>
        /// GetTownName, GetCreditData and GetKAMCreditData each take one request model.
        /// </summary>
        TownVMList GetTownName(TownRequestModel townRequestModel);
        CreditDataList GetCreditData(CreditDataRequestModel creditDataRequestModel);
        KAMCreditDataList GetKAMCreditData(KAMCreditDataRequestModel kAMCreditDataRequestModel);
        /// <summary>
        /// Takes more than a hundred positional arguments in one call. With so many neighbours of
        /// the same type, the compiler cannot catch two swapped strings or ints, so named arguments
        /// at the call site are the practical way to keep each value in its slot. Amounts such as
        /// declared_value, invoice_value and tot_freight are int, so a fractional amount must be
        /// rounded or cut by the caller. freight_rate and the fifteen charge and tax fields from
        /// FREIGHT_CA01 to IGST_TAX_CIG3 are double. Here division_code is an int, unlike the
        /// string DivisionCode elsewhere.
        /// </summary>
        ErrorModelcs SaveCNSInsert(int ecnsno, string ewbno, string ewbdt, string ewb_valid_dt, string branch_branch_code, string cns_no,
                                    string cns_date, string cns_time, string door_dly, string cc_attach, string risk, int cns_basis, string gfn_received, int declared_value,
                                    int actual_weight, int charged_weight, int load_type, double freight_rate, string transit_type, string insur_policy_no, string insur_policy_date, string insur_cert_no,
                                    string insur_cert_date, int insur_amount, int crtns, int bndls, int bags, int loose, int other, int LENGTH, int breadth, int height, string invoice_no, string invoice_date,
                                    int invoice_value, int surcharge_per, string pvt_mark, string remarks, string st_permit_no, string valid_upto_date, string oct_flag, string lcl_flag,
                                    string com_flag, string bil_flag, string mr_no, string mr_date, string branch_branch_code_may, int customer_cust_code, string customer_branch_branch_code,
                                    string branch_branch_code_must, string epms_resmast_emp_code, int goods_det_goods_code, string door_dly_town_name, string insurance_insurance_co_code, string bank_flag, string cnee_address,
                                    double cnee_phone, int goods_det_goods_grp_goods_grou, string cnee_code, string contract_no, string purchase_order_date, string purchase_order_no,
                                    string sales_order_date, string sales_order_no, string cnee_name, string topay_conv, int addr_sr_no, int commu_sr_no, int dly_addr_sr_no, int dly_commu_sr_no,
                                    int cust_addr_sr_no, int cust_commu_sr_no, int tot_pkgs, int tot_freight, int route_code, int cnee_addr_sr_no, int cnee_commu_sr_no, string cfm_flag,
                                    int uro_basis, int rebook_amt, string first_ucg_notice, string second_ucg_notice, string ucg_notice_yn, string ucg_notice_yn2, int rebook_hand, string region_code, string controlling_code, string ac_center_code,
                                    string aud_branch_type, string aud_user, string aud_date, string aud_branch, string print_flag, int transit_time, string cbs_branch, string cn_type,
                                    string  goods_desc, string stax_consignee_ind, int stax_rule_code, string cnee_regd_no, string cnee_regd_dated, string cnee_e_mail, string STAX_CONSIGNOR_IND, int COD_AMT, string COD_FLAG, string WEB_DATE, int division_code, string billing_branch, string billing_custcode, string callarel_custbranch, string callarel_custcode, string consignor_name, string FROM_BRANCH_NAME, string TO_BRANCH_NAME, double FREIGHT_CA01, double SURCHARE_CB01, double COVER_FOV_CD01_CC01, double LOCAL_GODOWN_CHARGES_CE01, double DOOR_DELIVERY_CHARGES_CF01, double DDACC_CHARGES_CL01, double TOLL_CHARGES_CM01, double COD_CHARGES_CK01, double S_T_CHARGES_CG01, double STATISTICAL_CHARGES_CH01, double MISC_CHARGES_CI01, double LOCAL_COLLECTION_CHARGE_CI02, double CGST_TAX_CCG2, double SGST_TAX_CSG1, double IGST_TAX_CIG3, string onlinecns, string multimodal, string sac_hsn_code, string paymentat, string tp_bill_brn, string tp_bill_cust, double old_frt_rate);
        /// <summary>
        /// Takes cnsno, bkg_brn and DivisionCode as strings and reports through ErrorModelcs, like
        /// the saves.
        /// </summary>
        ErrorModelcs CheckCNS(string cnsno, string bkg_brn, string DivisionCode);
        /// <summary>
        /// OtherCUSTData through GetMROnline take only string codes plus DivisionCode, and
        /// InsuranceMastData takes DivisionCode alone.
        /// </summary>
        OtherCUSTList OtherCUSTData(string BRN_CODE, string DivisionCode);
        SaarcCUSTList SaarcCUSTData(string BRN_CODE, string DivisionCode);
        InsuranceMastList InsuranceMastData(string DivisionCode);
        /// <summary>
        /// Passes CNSDATE as a string, so its date format is agreed between caller and
        /// implementation rather than checked by the type system.
        /// </summary>
        GST_RateList GSTRateData(string CNTR, string MULTIMODAL, string CNSDATE, string DivisionCode);
        CnsOnlineList GetCnsOnline(string BRN, string DivisionCode);
        MROnlineList GetMROnline(string BRN, string DivisionCode);
        /// <summary>
        /// GetEncryptData and GetDecryptData each take a single QueryStr and no DivisionCode, and
        /// both return EncryptDecryptVM.
        /// </summary>
        EncryptDecryptVM GetEncryptData(string QueryStr);
        EncryptDecryptVM GetDecryptData(string QueryStr);
        /// <summary>
        /// These six members take one request model each. SaveKamDetails is the only write among
        /// them and returns ErrorModelcs.
        /// </summary>
        CreditCheckList GetCreditCheck(CreditCheckRequestModel creditCheckRequestModel);
        EwayBillKamDetailsList GetKamDetails(EwayBillKamDetailsRequestVM requestVM);
        ErrorModelcs SaveKamDetails(EwayBillSaveKamDetails requestVM);
        EwayBillOtherChargesList GetOtherCharges(EwayBillOtherChargesRequestVM requestVM);
        /// <summary>
        /// Takes EwayBillCutomerWeightRequestVM and returns EwayBillCutomerWeightList.
        /// </summary>
        EwayBillCutomerWeightList GetCutomerCharges(EwayBillCutomerWeightRequestVM requestVM);
        EwayBillGoodCodePassList EwayBillGoodCodePass(EwayBillGoodCodePassRequestVM requestVM);
        /// <summary>
        /// Takes the same leading arguments as SaveCNSInsert, in the same order and types. The
        /// differences are the names ewb_no, ewb_valid_date and old_freight_rate in place of ewbno,
        /// ewb_valid_dt and old_frt_rate. It then takes six arrays: five string arrays and the
        /// double array decval. String[] and string[] are the same type, so the mixed spelling has
        /// no effect. The arrays are separate parameters, so nothing in the signature forces them
        /// to one length or rejects a null array.
        /// </summary>
        ErrorModelcs SaveMUltiCNSInsert(int ecnsno, string ewb_no, string ewbdt, string ewb_valid_date, string branch_branch_code, string cns_no,
                                    string cns_date, string cns_time, string door_dly, string cc_attach, string risk, int cns_basis, string gfn_received, int declared_value,
                                    int actual_weight, int charged_weight, int load_type, double freight_rate, string transit_type, string insur_policy_no, string insur_policy_date, string insur_cert_no,
                                    string insur_cert_date, int insur_amount, int crtns, int bndls, int bags, int loose, int other, int LENGTH, int breadth, int height, string invoice_no, string invoice_date,
                                    int invoice_value, int surcharge_per, string pvt_mark, string remarks, string st_permit_no, string valid_upto_date, string oct_flag, string lcl_flag,
                                    string com_flag, string bil_flag, string mr_no, string mr_date, string branch_branch_code_may, int customer_cust_code, string customer_branch_branch_code,
                                    string branch_branch_code_must, string epms_resmast_emp_code, int goods_det_goods_code, string door_dly_town_name, string insurance_insurance_co_code, string bank_flag, string cnee_address,
                                    double cnee_phone, int goods_det_goods_grp_goods_grou, string cnee_code, string contract_no, string purchase_order_date, string purchase_order_no,
                                    string sales_order_date, string sales_order_no, string cnee_name, string topay_conv, int addr_sr_no, int commu_sr_no, int dly_addr_sr_no, int dly_commu_sr_no,
                                    int cust_addr_sr_no, int cust_commu_sr_no, int tot_pkgs, int tot_freight, int route_code, int cnee_addr_sr_no, int cnee_commu_sr_no, string cfm_flag,
                                    int uro_basis, int rebook_amt, string first_ucg_notice, string second_ucg_notice, string ucg_notice_yn, string ucg_notice_yn2, int rebook_hand, string region_code, string controlling_code, string ac_center_code,
                                    string aud_branch_type, string aud_user, string aud_date, string aud_branch, string print_flag, int transit_time, string cbs_branch, string cn_type,
                                    string goods_desc, string stax_consignee_ind, int stax_rule_code, string cnee_regd_no, string cnee_regd_dated, string cnee_e_mail, string STAX_CONSIGNOR_IND, int COD_AMT, string COD_FLAG, string WEB_DATE, int division_code, string billing_branch, string billing_custcode, string callarel_custbranch, string callarel_custcode, string consignor_name, string FROM_BRANCH_NAME, string TO_BRANCH_NAME, double FREIGHT_CA01, double SURCHARE_CB01, double COVER_FOV_CD01_CC01, double LOCAL_GODOWN_CHARGES_CE01, double DOOR_DELIVERY_CHARGES_CF01, double DDACC_CHARGES_CL01, double TOLL_CHARGES_CM01, double COD_CHARGES_CK01, double S_T_CHARGES_CG01, double STATISTICAL_CHARGES_CH01, double MISC_CHARGES_CI01, double LOCAL_COLLECTION_CHARGE_CI02, double CGST_TAX_CCG2, double SGST_TAX_CSG1, double IGST_TAX_CIG3, string onlinecns, string multimodal, string sac_hsn_code, string paymentat, string tp_bill_brn, string tp_bill_cust, double old_freight_rate,
                                    string[] d_ewb, string[] d_invnno, string[] d_invdt, String[] d_cnorgstinn, string[] d_cneegstin, double[] decval);
        /// <summary>
        /// Takes seven strings, including CustType and both a mobile number and an email id, and
        /// reports the check through ErrorModelcs.
        /// </summary>
        ErrorModelcs CheckCustomerMobileEmail(string CustType, string CustCode, string CustBrn, string CustPanNo, string CustMobNo, string CustEmailId, string DivisionCode);
        /// <summary>
        /// SaveCustomerMobileOtp and VerifyCustomerOtp share CustCode, CustBrn, CustPanNo, MobileNo
        /// and otp in the same order, so those five values line up position by position in both
        /// calls. Every argument is a string, MobileVer and EmailVer included.
        /// </summary>
        ErrorModelcs SaveCustomerMobileOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string MobileVer, string EmailId, string EmailVer, string otp, string DivisionCode);
        ErrorModelcs VerifyCustomerOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string otp, string DivisionCode);
        /// <summary>
        /// Status is a string here, so its allowed values are not fixed by the signature.
        /// </summary>
        ErrorModelcs SaveSmsLog(string SmsMessage, string ReciverNo, string AudBranch, string AudUser, string Status, string DivisionCode);
        /// <summary>
        /// Both credit policy calls take a CreditPolicyReq. ChkCreditPolicyApp returns a
        /// CreditPolicyApp, and SaveCreditPolicyReq returns CreditPolicyOSList rather than
        /// ErrorModelcs, so unlike the other saves its outcome arrives as a typed list.
        /// </summary>
        CreditPolicyApp ChkCreditPolicyApp(CreditPolicyReq requestVM);
        CreditPolicyOSList SaveCreditPolicyReq(CreditPolicyReq requestVM);
    }
}
