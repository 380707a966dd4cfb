/*
 * Wraps an e-way bill repository in units of work. Each public method takes a division code,
 * either directly or from a request model, and opens the unit of work with it. It then makes one
 * repository call, maps the result with AutoMapper into the view-model type it returns, commits,
 * and returns the mapped value. The repository is taken from the same unit of work in the
 * constructor, so the Begin, Commit and Rollback calls in each method bracket that method's
 * repository call. Any exception in those steps leads to Rollback and is rethrown unchanged.
 * GetBranchGSTIN returns its string without mapping, and the encrypt and decrypt methods open with
 * Begin() instead of BeginCon.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditPolicyOS;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.DlyBrnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillKamDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillCutomerWeightVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillOtherChargesVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillGoodCodePassVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCnorVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCneeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.getCneeDistVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.ItemDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.OtherCUSTVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SaarcCUSTVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.InsuranceMastVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.GST_RateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CnsOnlineVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MROnlineVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.UOMVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.FetchRateVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TownVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.TRDAYVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.WhatsAppCustData;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KAMCreditDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditCheckVM;
using EVDARIA.Group.Core.Business.ServiceInterface;

namespace EVDARIA.Group.Application.Services
{
  /// <summary>
  /// Every method repeats the same try/BeginCon/Commit and catch/Rollback/throw shape. A new method
  /// should copy that shape, so that an exception from any step still reaches Rollback and the
  /// caller still sees the original exception.
  /// </summary>
  public  class EWayBillService: IEWayBillService
    {
        /// <summary>
        /// Shared by every method for opening, committing and rolling back. Because
        /// _iEWayBillRepository came from this object, a method should call both from within one
        /// Begin…Commit/Rollback bracket.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Not readonly, but the constructor is the only place that assigns it. Each method uses it
        /// to turn whatever the repository returns into the exact view-model type its interface
        /// member declares.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Resolved once at construction rather than per call, so all methods of one service
        /// instance reuse this same repository instance.
        /// </summary>
        private readonly IEWayBillRepository  _iEWayBillRepository;

        /// <summary>
        /// Both collaborators come in from the caller. The repository is not injected; it is
        /// fetched from unitOfWork below, so unitOfWork must be able to supply an
        /// IEWayBillRepository when this constructor runs.
        /// </summary>
        public EWayBillService(IUnitOfWork unitOfWork
            , IMapper mapper
            )
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // Must stay after the assignment to _unitOfWork above, because it reads that field;
            // moving it earlier would dereference a null field.
            _iEWayBillRepository = _unitOfWork.GetRepository<IEWayBillRepository>();
        }

        /// <summary>
        /// Returns the repository's string as is, with no AutoMapper step. DivisionCode is used
        /// twice: once to open the connection and once as a repository argument alongside BRANCH.
        /// </summary>
        public string GetBranchGSTIN(string BRANCH, string DivisionCode)
        {
            try
            {
                // The connection is opened for this division before the lookup. The repository
                // call on the next line receives the same DivisionCode value.
                _unitOfWork.BeginCon(DivisionCode);
               var output= _iEWayBillRepository.GetBranchGSTIN(BRANCH, DivisionCode);
                // Even this read-only lookup ends with Commit. If Commit itself throws, control
                // still moves to the catch below, so Rollback runs after the failed Commit.
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                // Reached for exceptions from BeginCon, the repository call or Commit. The bare
                // throw rethrows the same exception object with its original stack trace, so
                // callers see the real failure rather than a wrapper.
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// The division comes from a property of the request model. A null ewaybillrequestmodel
        /// therefore throws a NullReferenceException inside the try, so Rollback still runs before
        /// the exception propagates.
        /// </summary>
        public EWayBillVM.EWayBill AuthenticateEWayBill(Ewaybillrequestmodel ewaybillrequestmodel)
        {
            try
            {
                _unitOfWork.BeginCon(ewaybillrequestmodel.DivisionCode);
                // Mapping runs inside the try and before Commit. An AutoMapper failure for
                // EWayBillVM.EWayBill, such as a missing map, therefore rolls back instead of
                // committing.
                var output = _mapper.Map<EWayBillVM.EWayBill>(_iEWayBillRepository.AuthenticateEWayBill(ewaybillrequestmodel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// All five strings reach the repository in the order received, and TYP is passed through
        /// untouched. Only DivisionCode is additionally used to open the connection.
        /// </summary>
        public DlyBrnList GetDlyBrn(string to_place,string to_pincode, string dly_brn, string TYP, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                var output = _mapper.Map<DlyBrnList>( _iEWayBillRepository.GetDlyBrn(to_place, to_pincode, dly_brn, TYP, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Branch plus customer-code lookup. The repository result is mapped to WhatsAppCustList
        /// before Commit, so the caller never gets a result from a unit of work that failed to
        /// commit.
        /// </summary>
        public WhatsAppCustList GetWhatsappCustData(string brn, string custcode, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                var output = _mapper.Map<WhatsAppCustList>(_iEWayBillRepository.GetWhatsappCustData(brn, custcode, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The four search values are forwarded exactly as given. This layer does no trimming, case
        /// change or empty-string check on BRN, CUST_GSTIN, CUSTNAME or TYP.
        /// </summary>
        public GetCnorVMList GetCnorDtl(string BRN, string CUST_GSTIN, string CUSTNAME, string TYP, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                var output = _mapper.Map<GetCnorVMList>(_iEWayBillRepository.GetCnorDtl(BRN, CUST_GSTIN, CUSTNAME, TYP, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Unlike the string-argument lookups, this takes a request model and hands the whole
        /// object to the repository. Only its DivisionCode property is read here, to open the
        /// connection.
        /// </summary>
        public GetCneeVMList GetCneeDtl(GetCneeDtlRequestModel getCneeDtlRequestModel)
        
        {
            try
            {
                _unitOfWork.BeginCon(getCneeDtlRequestModel.DivisionCode);
                var output = _mapper.Map<GetCneeVMList>(_iEWayBillRepository.GetCneeDtl(getCneeDtlRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Same request-model pattern as GetCneeDtl. objCneeDistRequestModel must be non-null,
        /// because its DivisionCode is read before the repository call.
        /// </summary>
        public GetCneeDistData GetCneeDist(getCneeDistRequestModel objCneeDistRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(objCneeDistRequestModel.DivisionCode);
                var output = _mapper.Map<GetCneeDistData>(_iEWayBillRepository.GetCneeDist(objCneeDistRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// The whole ItemDtlRequestModel goes to the repository. The mapped ItemDataList is built
        /// before Commit, so a mapping error leaves nothing committed.
        /// </summary>
        public ItemDataList GetItemData(ItemDtlRequestModel itemDtlRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(itemDtlRequestModel.DivisionCode);
                var output = _mapper.Map<ItemDataList>(_iEWayBillRepository.GetItemData(itemDtlRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Reads DivisionCode from UOMReq to open the connection, then passes UOMReq unchanged to
        /// the repository.
        /// </summary>
        public UOMList GetUOM(UOMReqModel UOMReq)
        {
            try
            {
                _unitOfWork.BeginCon(UOMReq.DivisionCode);
                var output = _mapper.Map<UOMList>(_iEWayBillRepository.GetUOM(UOMReq));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Transit-day lookup; TRDAYSReq must carry the DivisionCode used to open the connection.
        /// </summary>
        public TRDAYS_ GetTransitDays(TRDAYSModel TRDAYSReq)
        {
            try
            {
                // The connection division and the repository input come from the same object, so
                // both always agree for this call.
                _unitOfWork.BeginCon(TRDAYSReq.DivisionCode);
                var output = _mapper.Map<TRDAYS_>(_iEWayBillRepository.GetTransitDays(TRDAYSReq));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same bracket as the other request-model lookups. FetchR is passed on whole, and the
        /// result is mapped to FetchRateList.
        /// </summary>
        public FetchRateList GetFetchRate(FetchRateReq FetchR)
        {
            try
            {
                _unitOfWork.BeginCon(FetchR.DivisionCode);
                var output = _mapper.Map<FetchRateList>(_iEWayBillRepository.GetFetchRate(FetchR));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// A write path that returns the repository's result mapped to ErrorModelcs. frt_rate and
        /// old_frt_rate are both forwarded, so the repository receives the new and the previous
        /// rate in one call.
        /// </summary>
        public ErrorModelcs SaveCNS(string  sac_hsn_code, string goods_exemp, int CNOR, string bkg_brn,
                                    string ewbno, string ewbdate, string ewb_valid_dt, string dly_brn,
                                    string online_mr,
                                    int cnsbasis, string mrno, string mrdt, string segment,
                                    double frt_rate, double old_frt_rate, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode);
                // The argument order must match the repository signature exactly. Many neighbours
                // share a type, such as the string dates ewbdate and ewb_valid_dt or the strings
                // bkg_brn and dly_brn, so swapping two would still compile.
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.SaveCNS(sac_hsn_code, goods_exemp,CNOR, bkg_brn, ewbno, ewbdate, ewb_valid_dt,
                                                       dly_brn, online_mr,  cnsbasis, mrno, mrdt, segment,
                                                       frt_rate, old_frt_rate, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// townRequestModel supplies both the division for the connection and the input for the
        /// repository lookup.
        /// </summary>
        public TownVMList GetTownName(TownRequestModel townRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(townRequestModel.DivisionCode);
                var output = _mapper.Map<TownVMList>(_iEWayBillRepository.GetTownName(townRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Credit data lookup in the standard bracket. Rollback covers failures in the repository
        /// call, the mapping to CreditDataList and the Commit alike.
        /// </summary>
        public CreditDataList GetCreditData(CreditDataRequestModel creditDataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(creditDataRequestModel.DivisionCode);
                var output = _mapper.Map<CreditDataList>(_iEWayBillRepository.GetCreditData(creditDataRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same shape as GetCreditData, with KAMCreditDataRequestModel as input and
        /// KAMCreditDataList as output.
        /// </summary>
        public KAMCreditDataList GetKAMCreditData(KAMCreditDataRequestModel kAMCreditDataRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(kAMCreditDataRequestModel.DivisionCode);
                var output = _mapper.Map<KAMCreditDataList>(_iEWayBillRepository.GetKAMCreditData(kAMCreditDataRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Takes the whole record as individual parameters and forwards every one, in declaration
        /// order, to the repository's SaveCNSInsert. Here the division arrives as the int
        /// division_code rather than the string DivisionCode used elsewhere.
        /// </summary>
        public ErrorModelcs SaveCNSInsert(int ecnsno, string ewbno, string ewbdt, string ewb_valid_dt, string branch_branch_code, string cns_no,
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
                                    string  goods_desc, string stax_consignee_ind, int stax_rule_code, string cnee_regd_no, string cnee_regd_dated, string cnee_e_mail, string STAX_CONSIGNOR_IND, int COD_AMT, string COD_FLAG, string WEB_DATE, int division_code, string billing_branch, string billing_custcode, string callarel_custbranch, string callarel_custcode, string consignor_name, string FROM_BRANCH_NAME, string TO_BRANCH_NAME, double FREIGHT_CA01, double SURCHARE_CB01, double COVER_FOV_CD01_CC01, double LOCAL_GODOWN_CHARGES_CE01, double DOOR_DELIVERY_CHARGES_CF01, double DDACC_CHARGES_CL01, double TOLL_CHARGES_CM01, double COD_CHARGES_CK01, double S_T_CHARGES_CG01, double STATISTICAL_CHARGES_CH01, double MISC_CHARGES_CI01, double LOCAL_COLLECTION_CHARGE_CI02, double CGST_TAX_CCG2, double SGST_TAX_CSG1, double IGST_TAX_CIG3, string onlinecns, string multimodal, string sac_hsn_code, string paymentat, string tp_bill_brn, string tp_bill_cust, double old_frt_rate)
        {
            try
            {
                // BeginCon takes text, so the int is converted with ToString. For example,
                // division_code 12 opens the connection with "12", while the int 12 itself is
                // still passed to the repository further down the argument list.
                _unitOfWork.BeginCon(division_code.ToString());
                // A long positional call that mixes ints, doubles and strings. Adjacent same-typed
                // values such as invoice_no and invoice_date, or the many charge doubles, could be
                // swapped without a compile error, so any edit must keep this list aligned with
                // the repository method.
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.SaveCNSInsert(ecnsno, ewbno, ewbdt, ewb_valid_dt, branch_branch_code, cns_no, cns_date, cns_time, door_dly, cc_attach, risk, cns_basis, gfn_received, declared_value,
                                    actual_weight, charged_weight, load_type, freight_rate, transit_type, insur_policy_no, insur_policy_date, insur_cert_no,
                                    insur_cert_date, insur_amount, crtns, bndls, bags, loose, other, LENGTH, breadth, height, invoice_no, invoice_date,
                                    invoice_value, surcharge_per, pvt_mark, remarks, st_permit_no, valid_upto_date, oct_flag, lcl_flag,
                                    com_flag, bil_flag, mr_no, mr_date, branch_branch_code_may, customer_cust_code, customer_branch_branch_code,
                                    branch_branch_code_must, epms_resmast_emp_code, goods_det_goods_code, door_dly_town_name, insurance_insurance_co_code, bank_flag, cnee_address,
                                    cnee_phone, goods_det_goods_grp_goods_grou, cnee_code, contract_no, purchase_order_date, purchase_order_no,
                                    sales_order_date, sales_order_no, cnee_name, topay_conv, addr_sr_no, commu_sr_no, dly_addr_sr_no, dly_commu_sr_no,
                                    cust_addr_sr_no, cust_commu_sr_no, tot_pkgs, tot_freight, route_code, cnee_addr_sr_no, cnee_commu_sr_no, cfm_flag,
                                    uro_basis, rebook_amt, first_ucg_notice, second_ucg_notice, ucg_notice_yn, ucg_notice_yn2, rebook_hand, region_code, controlling_code, ac_center_code,
                                    aud_branch_type, aud_user, aud_date, aud_branch, print_flag, transit_time, cbs_branch, cn_type,
                                    goods_desc, stax_consignee_ind, stax_rule_code, cnee_regd_no, cnee_regd_dated, cnee_e_mail, STAX_CONSIGNOR_IND, COD_AMT, COD_FLAG, WEB_DATE, division_code, billing_branch, billing_custcode, callarel_custbranch, callarel_custcode, consignor_name, FROM_BRANCH_NAME, TO_BRANCH_NAME, FREIGHT_CA01, SURCHARE_CB01, COVER_FOV_CD01_CC01, LOCAL_GODOWN_CHARGES_CE01, DOOR_DELIVERY_CHARGES_CF01, DDACC_CHARGES_CL01, TOLL_CHARGES_CM01, COD_CHARGES_CK01, S_T_CHARGES_CG01, STATISTICAL_CHARGES_CH01, MISC_CHARGES_CI01, LOCAL_COLLECTION_CHARGE_CI02, CGST_TAX_CCG2, SGST_TAX_CSG1, IGST_TAX_CIG3, onlinecns, multimodal, sac_hsn_code, paymentat, tp_bill_brn, tp_bill_cust, old_frt_rate));
                // Commit only runs after both the insert and its mapping to ErrorModelcs have
                // returned without throwing.
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// ToString on a string returns the same text. If DivisionCode is null, that call throws
        /// inside the try, so Rollback still runs. cnsno and bkg_brn are forwarded unchanged.
        /// </summary>
        public ErrorModelcs CheckCNS(string cnsno, string bkg_brn, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.CheckCNS(cnsno, bkg_brn, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Branch-scoped lookup taking BRN_CODE and DivisionCode. It matches SaarcCUSTData below
        /// except for the repository method called and the list type returned.
        /// </summary>
        public OtherCUSTList OtherCUSTData(string BRN_CODE, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<OtherCUSTList>(_iEWayBillRepository.OtherCUSTData(BRN_CODE, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same two inputs and bracket as OtherCUSTData. Only the repository call and the
        /// SaarcCUSTList result type differ.
        /// </summary>
        public SaarcCUSTList SaarcCUSTData(string BRN_CODE, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<SaarcCUSTList>(_iEWayBillRepository.SaarcCUSTData(BRN_CODE, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Takes only the division. The repository receives no other filter, so at this layer the
        /// result depends on DivisionCode alone.
        /// </summary>
        public InsuranceMastList InsuranceMastData(string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<InsuranceMastList>(_iEWayBillRepository.InsuranceMastData(DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// CNSDATE arrives as a string and is forwarded without parsing. Its format is therefore
        /// whatever the repository accepts, and CNTR and MULTIMODAL likewise pass through
        /// untouched.
        /// </summary>
        public GST_RateList GSTRateData(string CNTR, string MULTIMODAL, string CNSDATE, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<GST_RateList>(_iEWayBillRepository.GSTRateData(CNTR, MULTIMODAL, CNSDATE, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Branch lookup mapped to CnsOnlineList. It has the same inputs and flow as GetMROnline
        /// below.
        /// </summary>
        public CnsOnlineList GetCnsOnline(string BRN, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<CnsOnlineList>(_iEWayBillRepository.GetCnsOnline(BRN, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same branch-plus-division inputs as GetCnsOnline. The result is mapped to MROnlineList
        /// instead.
        /// </summary>
        public MROnlineList GetMROnline(string BRN, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<MROnlineList>(_iEWayBillRepository.GetMROnline(BRN, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This method and GetDecryptData open the unit of work with Begin(), which takes no
        /// division code. Their input is only QueryStr, so there is no division value to pass.
        /// </summary>
        public EncryptDecryptVM GetEncryptData(string QueryStr)
        {
            try
            {
                _unitOfWork.Begin();
                var output = _mapper.Map<EncryptDecryptVM>(_iEWayBillRepository.GetEncryptData(QueryStr));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Mirror of GetEncryptData, with the same Begin/Commit/Rollback bracket. Both map to
        /// EncryptDecryptVM, so that one view model must carry the result in either direction.
        /// </summary>
        public EncryptDecryptVM GetDecryptData(string QueryStr)
        {
            try
            {
                _unitOfWork.Begin();
                var output = _mapper.Map<EncryptDecryptVM>(_iEWayBillRepository.GetDecryptData(QueryStr));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// ToString is applied to the model's DivisionCode property. That compiles whether the
        /// property is a string or a number, and the resulting text opens the connection.
        /// </summary>
        public CreditCheckList GetCreditCheck(CreditCheckRequestModel creditCheckRequestModel)
        {
            try
            {
                _unitOfWork.BeginCon(creditCheckRequestModel.DivisionCode.ToString());
                var output = _mapper.Map<CreditCheckList>(_iEWayBillRepository.GetCreditCheck(creditCheckRequestModel));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// requestVM provides the division and is then passed whole to the repository, and the
        /// result is mapped to EwayBillKamDetailsList.
        /// </summary>
        public EwayBillKamDetailsList GetKamDetails(EwayBillKamDetailsRequestVM requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<EwayBillKamDetailsList>(_iEWayBillRepository.GetKamDetails(requestVM));
                _unitOfWork.Commit();
                return output;
            }
            
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Write counterpart of GetKamDetails, returning ErrorModelcs. Like the reads, it is
        /// committed only after mapping succeeds and rolled back on any exception.
        /// </summary>
        public ErrorModelcs SaveKamDetails(EwayBillSaveKamDetails requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.SaveKamDetails(requestVM));
                _unitOfWork.Commit();
                return output;
            }

            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Request-model lookup mapped to EwayBillOtherChargesList, with the same bracket as the
        /// other requestVM methods.
        /// </summary>
        public EwayBillOtherChargesList GetOtherCharges(EwayBillOtherChargesRequestVM requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<EwayBillOtherChargesList>(_iEWayBillRepository.GetOtherCharges(requestVM));
                _unitOfWork.Commit();
                return output;
            }

            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Takes EwayBillCutomerWeightRequestVM and returns EwayBillCutomerWeightList. The method
        /// and type names are used as they stand, and callers and mappings must use the same
        /// spellings.
        /// </summary>
        public EwayBillCutomerWeightList GetCutomerCharges(EwayBillCutomerWeightRequestVM requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<EwayBillCutomerWeightList>(_iEWayBillRepository.GetCutomerCharges(requestVM));
                _unitOfWork.Commit();
                return output;
            }

            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Same requestVM pattern as GetOtherCharges, mapped to EwayBillGoodCodePassList.
        /// </summary>
        public EwayBillGoodCodePassList EwayBillGoodCodePass(EwayBillGoodCodePassRequestVM requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<EwayBillGoodCodePassList>(_iEWayBillRepository.EwayBillGoodCodePass(requestVM));
                _unitOfWork.Commit();
                return output;
            }

            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Has the same scalar parameters as SaveCNSInsert, with three renames: ewb_no,
        /// ewb_valid_date and old_freight_rate. After them come six arrays, so callers of the two
        /// methods cannot share one argument list unchanged.
        /// </summary>
        public ErrorModelcs SaveMUltiCNSInsert(int ecnsno, string ewb_no, string ewbdt, string ewb_valid_date, string branch_branch_code, string cns_no,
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
                                    string[] d_ewb, string[] d_invnno, string[] d_invdt, String[] d_cnorgstinn, string[] d_cneegstin, double[] decval)
        {
            try
            {
                // The int division is converted to text for BeginCon exactly as in SaveCNSInsert,
                // and the int is still forwarded to the repository.
                _unitOfWork.BeginCon(division_code.ToString());
                // The six arrays are passed as the same references the caller gave. They are not
                // checked for null or length here, so any rule that they line up entry for entry
                // is left to the repository.
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.SaveMUltiCNSInsert(ecnsno, ewb_no, ewbdt, ewb_valid_date, branch_branch_code, cns_no, cns_date, cns_time, door_dly, cc_attach, risk, cns_basis, gfn_received, declared_value,
                                    actual_weight, charged_weight, load_type, freight_rate, transit_type, insur_policy_no, insur_policy_date, insur_cert_no,
                                    insur_cert_date, insur_amount, crtns, bndls, bags, loose, other, LENGTH, breadth, height, invoice_no, invoice_date,
                                    invoice_value, surcharge_per, pvt_mark, remarks, st_permit_no, valid_upto_date, oct_flag, lcl_flag,
                                    com_flag, bil_flag, mr_no, mr_date, branch_branch_code_may, customer_cust_code, customer_branch_branch_code,
                                    branch_branch_code_must, epms_resmast_emp_code, goods_det_goods_code, door_dly_town_name, insurance_insurance_co_code, bank_flag, cnee_address,
                                    cnee_phone, goods_det_goods_grp_goods_grou, cnee_code, contract_no, purchase_order_date, purchase_order_no,
                                    sales_order_date, sales_order_no, cnee_name, topay_conv, addr_sr_no, commu_sr_no, dly_addr_sr_no, dly_commu_sr_no,
                                    cust_addr_sr_no, cust_commu_sr_no, tot_pkgs, tot_freight, route_code, cnee_addr_sr_no, cnee_commu_sr_no, cfm_flag,
                                    uro_basis, rebook_amt, first_ucg_notice, second_ucg_notice, ucg_notice_yn, ucg_notice_yn2, rebook_hand, region_code, controlling_code, ac_center_code,
                                    aud_branch_type, aud_user, aud_date, aud_branch, print_flag, transit_time, cbs_branch, cn_type,
                                    goods_desc, stax_consignee_ind, stax_rule_code, cnee_regd_no, cnee_regd_dated, cnee_e_mail, STAX_CONSIGNOR_IND, COD_AMT, COD_FLAG, WEB_DATE, division_code, billing_branch, billing_custcode, callarel_custbranch, callarel_custcode, consignor_name, FROM_BRANCH_NAME, TO_BRANCH_NAME, FREIGHT_CA01, SURCHARE_CB01, COVER_FOV_CD01_CC01, LOCAL_GODOWN_CHARGES_CE01, DOOR_DELIVERY_CHARGES_CF01, DDACC_CHARGES_CL01, TOLL_CHARGES_CM01, COD_CHARGES_CK01, S_T_CHARGES_CG01, STATISTICAL_CHARGES_CH01, MISC_CHARGES_CI01, LOCAL_COLLECTION_CHARGE_CI02, CGST_TAX_CCG2, SGST_TAX_CSG1, IGST_TAX_CIG3, onlinecns, multimodal, sac_hsn_code, paymentat, tp_bill_brn, tp_bill_cust, old_freight_rate, d_ewb, d_invnno, d_invdt, d_cnorgstinn, d_cneegstin, decval));
                _unitOfWork.Commit();
                    return output;
                }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Forwards all seven values to the repository unchanged. This layer does not inspect
        /// CustPanNo, CustMobNo or CustEmailId, and returns the mapped ErrorModelcs.
        /// </summary>
        public ErrorModelcs CheckCustomerMobileEmail(string CustType, string CustCode, string CustBrn, string CustPanNo, string CustMobNo, string CustEmailId, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>(_iEWayBillRepository.CheckCustomerMobileEmail(CustType, CustCode, CustBrn, CustPanNo, CustMobNo, CustEmailId, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }            
        }
        /// <summary>
        /// otp, MobileVer and EmailVer are strings passed as given. This layer neither creates nor
        /// checks the otp value; it only brackets the repository write.
        /// </summary>
        public ErrorModelcs SaveCustomerMobileOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string MobileVer, string EmailId, string EmailVer, string otp, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>
                    (_iEWayBillRepository.SaveCustomerMobileOtp(CustCode, CustBrn, CustPanNo, MobileNo, MobileVer, EmailId, EmailVer, otp, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Any comparison of otp happens in the repository. The service only opens the division's
        /// connection, maps the ErrorModelcs result and commits or rolls back.
        /// </summary>
        public ErrorModelcs VerifyCustomerOtp(string CustCode, string CustBrn, string CustPanNo, string MobileNo, string otp, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>
                    (_iEWayBillRepository.VerifyCustomerOtp(CustCode, CustBrn, CustPanNo, MobileNo, otp, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// A log write that follows the same bracket as the data writes. If the repository or
        /// Commit throws, the log entry is rolled back and the exception reaches the caller.
        /// </summary>
        public ErrorModelcs SaveSmsLog(string SmsMessage, string ReciverNo, string AudBranch, string AudUser, string Status, string DivisionCode)
        {
            try
            {
                _unitOfWork.BeginCon(DivisionCode.ToString());
                var output = _mapper.Map<ErrorModelcs>
                    (_iEWayBillRepository.SaveSmsLog(SmsMessage, ReciverNo, AudBranch, AudUser, Status, DivisionCode));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Shares CreditPolicyReq with SaveCreditPolicyReq below, so a change to that request model
        /// affects both the check and the save.
        /// </summary>
        public CreditPolicyApp ChkCreditPolicyApp(CreditPolicyReq requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<CreditPolicyApp>
                    (_iEWayBillRepository.ChkCreditPolicyApp(requestVM));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Although it sits among the save methods, it returns a CreditPolicyOSList mapped from the
        /// repository rather than an ErrorModelcs. Callers therefore receive a list back from this
        /// write.
        /// </summary>
        public CreditPolicyOSList SaveCreditPolicyReq(CreditPolicyReq requestVM)
        {
            try
            {
                _unitOfWork.BeginCon(requestVM.DivisionCode.ToString());
                var output = _mapper.Map<CreditPolicyOSList>
                    (_iEWayBillRepository.SaveCreditPolicyReq(requestVM));
                _unitOfWork.Commit();
                return output;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

    }
}
