/*
 * Each single-call test puts a row under the database key its request's division or flag selects,
 * calls one service method and reads Rows[0]["Value"]. Division "3" goes to "callarel", "2" to
 * "frt", and flag "P" with division "6" to "conpg". Later tests check argument names, the default
 * database for a call without a division, and rollbacks, including three save methods reached by
 * reflection so one Theory can cover them.
 */
using System;
using System.Linq;
using System.Reflection;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.FishBoneRequestVM;
using EVDARIA.Group.Common.RequestModel.LHCPrintingRequestVM;
using EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Xunit;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// One call of each service of e-way bills, fish-bone, attendance and KPI reports, LCL payments and printing, LHC printing, LOA, load tally, manifests, milk runs and miscellaneous reports, answered by the rows put for it.
    /// </summary>
    public class EWayBillAndManifestTests : StandIn
    {
        [Fact]
        public void EWayBillService_AuthenticateEWayBill()
        {
            Put("frt", "AuthenticateEWayBill", new { Value = "v1" });

            var result = Service<IEWayBillService>().AuthenticateEWayBill(new Ewaybillrequestmodel { DivisionCode = "2" });

            // Each test reads only the first row's Value column; a result with no rows would throw
            // on Rows[0].
            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void FishBoneService_FishBoneCnsDtl()
        {
            Put("frt", "FishBoneCnsDtl", new { Value = "v1" });

            var result = Service<IFishBoneService>().FishBoneCnsDtl(new FishBoneCnsDtlRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void KYTAttandanceRptService_GetKYTAttandanceReport()
        {
            // The KYT report, like the other services in this class with division "3", reads from
            // "callarel".
            Put("callarel", "GetKYTAttandanceReport", new { Value = "v1" });

            var result = Service<IKYTAttandanceRptService>().GetKYTAttandanceReport(new KYTAttandanceRptRequestVM.KYTAttandanceRptShow { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void KpiReportService_KpiReportLoadDataList()
        {
            Put("callarel", "KpiReportLoadDataList", new { Value = "v1" });

            var result = Service<IKpiReportService>().KpiReportLoadDataList(new KpiReportLoadDataListRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void LCLFinalPaymentService_LCLFinalPaymentLoadDataList()
        {
            Put("conpg", "LCLFinalPaymentLoadDataList", new { Value = "v1" });

            // Flag "P" with division "6" selects the "conpg" Postgres database, hence the row
            // there.
            var result = Service<ILCLFinalPaymentService>().LCLFinalPaymentLoadDataList(new LCLFinalPaymentLoadDataRequestVM { Flag = "P", DivisionCode = "6" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void LCLPrintingService_getLCLPrintingShowData()
        {
            Put("callarel", "getLCLPrintingShowData", new { Value = "v1" });

            var result = Service<ILCLPrintingService>().getLCLPrintingShowData(new LCLPrintingShowRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void LHCPrintingService_getLHCPrintingShowData()
        {
            Put("frt", "getLHCPrintingShowData", new { Value = "v1" });

            // LHCPrintingRequestShowData spells the division divisionCode; the value "2" still
            // selects "frt".
            var result = Service<ILHCPrintingService>().getLHCPrintingShowData(new LHCPrintingRequestShowData { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void LoaReceivedAndVerifyService_getLoaReceivedAndVerifyLoaNoDtails()
        {
            Put("frt", "getLoaReceivedAndVerifyLoaNoDtails", new { Value = "v1" });

            var result = Service<ILoaReceivedAndVerifyService>().getLoaReceivedAndVerifyLoaNoDtails(new LoaReceivedAndVerifyReqLoaNo { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void LoadTallyReportService_LoadTallyReportLoadDataList()
        {
            Put("callarel", "LoadTallyReportLoadDataList", new { Value = "v1" });

            var result = Service<ILoadTallyReportService>().LoadTallyReportLoadDataList(new LoadTallyReportLoadDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ManifestArvInfoService_GetManifestArvInfoData()
        {
            Put("callarel", "GetManifestArvInfoData", new { Value = "v1" });

            // ManifestArvInfoShow is nested in ManifestArvInfoRequestVM and carries division "3"
            // like the report tests around it.
            var result = Service<IManifestArvInfoService>().GetManifestArvInfoData(new ManifestArvInfoRequestVM.ManifestArvInfoShow { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void MenifestReportService_MenifestReportGetBranchList()
        {
            Put("callarel", "MenifestReportGetBranchList", new { Value = "v1" });

            var result = Service<IMenifestReportService>().MenifestReportGetBranchList(new MenifestReportGetBranchRequestVM.MenifestReport { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void MilkRunCustomerService_getMilkRunCustomerDtl()
        {
            Put("callarel", "getMilkRunCustomerDtl", new { Value = "v1" });

            var result = Service<IMilkRunCustomerService>().getMilkRunCustomerDtl(new MilkRunCustomerRequestVM.MilkRunCustomerReqCustomerDtl { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void MilkRunItemMasterService_MilkRunItemMasterBranchDataList()
        {
            Put("callarel", "MilkRunItemMasterBranchDataList", new { Value = "v1" });

            var result = Service<IMilkRunItemMasterService>().MilkRunItemMasterBranchDataList(new MilkRunItemMasterBranchDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void MiscReportsService_MiscReportsShowData()
        {
            Put("callarel", "MiscReportsShowData", new { Value = "v1" });

            var result = Service<IMiscReportsService>().MiscReportsShowData(new MiscReportsShowDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }
    

        /// <summary>
        /// Unlike ChallanToTEVService, flag "C" here reads "pumppg", the other Postgres string of
        /// BeginPostgreconn, and division "2" does not send the call to "frt".
        /// </summary>
        [Theory]
        [InlineData("P", "conpg")]
        [InlineData("C", "pumppg")]
        public void LCLFinalPaymentService_reads_the_Postgres_database_of_the_flag_whatever_the_division(string flag, string database)
        {
            // Each database gets a row whose value is its own key, so the answer names the
            // database read.
            Put("conpg", "LCLFinalPaymentAccountCodeList", new { Value = "conpg" });
            Put("pumppg", "LCLFinalPaymentAccountCodeList", new { Value = "pumppg" });

            // Only Flag differs between the two rows of the Theory.
            var result = Service<ILCLFinalPaymentService>().LCLFinalPaymentAccountCodeList(new LCLFinalPaymentAccountCodeRequestVM { DivisionCode = "2", Flag = flag });

            Assert.Equal(database, result.Rows[0]["Value"]);
        }

        [Fact]
        public void EWayBillService_GetDlyBrn_passes_each_argument_under_its_own_name()
        {
            // The row's BRANCH value comes back in the table; the recorded call is then checked
            // for parameter names.
            Put("frt", "GetDlyBrn", new { BRANCH = "B1" });

            // Five positional strings; the last, "2", is the division, so the row is under "frt".
            var result = Service<IEWayBillService>().GetDlyBrn("Pune", "411001", "B1", "T", "2");

            Assert.Equal("B1", result.Rows[0]["BRANCH"]);
            var call = Assert.Single(Calls("frt", "GetDlyBrn"));
            // The expected values follow the order of the arguments, pairing "Pune" with to_place,
            // "411001" with to_pincode, "B1" with dly_brn, "T" with TYP and "2" with DivisionCode;
            // a swapped name mapping fails here.
            Assert.Equal(new object[] { "Pune", "411001", "B1", "T", "2" }, new[] { call["to_place"], call["to_pincode"], call["dly_brn"], call["TYP"], call["DivisionCode"] });
        }

        [Fact]
        public void EWayBillService_GetEncryptData_runs_on_the_default_database()
        {
            // GetEncryptData takes only a string and no division, and its row is expected on
            // "tlog", the default database.
            Put("tlog", "GetEncryptData", new { Value = "encrypted" });

            var result = Service<IEWayBillService>().GetEncryptData("plain");

            Assert.Equal("encrypted", result.Rows[0]["Value"]);
            // The plain text reaches the procedure as its QueryStr parameter.
            Assert.Equal("plain", Assert.Single(Calls("tlog", "GetEncryptData"))["QueryStr"]);
        }

        /// <summary>
        /// One Theory covers three save methods by name, each expected to roll back when its rows
        /// are UnreadableMessage on "tlog".
        /// </summary>
        [Theory]
        [InlineData("SaveCNS")]
        [InlineData("SaveCNSInsert")]
        [InlineData("SaveMUltiCNSInsert")]
        public void EWayBillService_rolls_back_a_failed_consignment_save(string method)
        {
            Put("tlog", method, UnreadableMessage);
            // GetMethod returns null for a missing name and throws AmbiguousMatchException if the
            // name is overloaded, so each method name must be unique on the interface.
            MethodInfo save = typeof(IEWayBillService).GetMethod(method);
            // Every parameter gets its default: value types through Activator.CreateInstance, e.g.
            // 0 for an int or false for a bool, and reference types null.
            object[] defaults = save.GetParameters().Select(parameter => parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null).ToArray();

            // MethodInfo.Invoke wraps any exception thrown by the method in
            // TargetInvocationException before AssertRolledBack sees it.
            AssertRolledBack(() => save.Invoke(Service<IEWayBillService>(), defaults));
        }

        [Fact]
        public void EWayBillService_rolls_back_a_failed_KAM_save()
        {
            // With DivisionCode "2" the KAM save uses "frt", unlike the consignment saves above,
            // which are put under "tlog".
            Put("frt", "SaveKamDetails", UnreadableMessage);

            AssertRolledBack(() => Service<IEWayBillService>().SaveKamDetails(new EwayBillSaveKamDetails { DivisionCode = "2" }));
        }
    }
}
