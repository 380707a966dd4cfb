/*
 * Each test puts rows with Put under a database key and a name equal to the service method, gets
 * the service from Service<T>, calls that method with a request carrying a division, and checks
 * the first row of the result. The keys match the databases UnitOfWork opens, as DataAccessTests
 * checks: division "2" is "frt" through BeginCon, and flag "P" is "conpg" through
 * BeginPostgreconn. One case runs a call through AssertRolledBack after putting UnreadableMessage,
 * and two cases check which database or which of several lists an answer comes from.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.BillPrintRequestVM;
using EVDARIA.Group.Common.RequestModel.BillSubmisionRequestModel;
using EVDARIA.Group.Common.RequestModel.CapaReportRequestVM;
using EVDARIA.Group.Common.RequestModel.ConsineeMasterRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Xunit;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// One call of each service of BRS, bills, CAPA, challans, claims, branches and consignees, answered by the rows put for it.
    /// </summary>
    public class ChallanAndBillingTests : StandIn
    {
        [Fact]
        public void BRSOnlineService_getACYear()
        {
            Put("frt", "getACYear", new { Value = "v1" });

            // Request types spell the division property differently below (divisionCode,
            // Division_Code, divCode); each test sets whichever its type has.
            var result = Service<IBRSOnlineService>().getACYear(new BRSOnlineACYearRequestModel { DivisionCode = "2" });

            // Rows[0]["Value"] reads the first row's Value column, so the service must return at
            // least one row or the index throws.
            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void BillPrintService_getBillPrintForCALLARELBillDtlData()
        {
            Put("frt", "getBillPrintForCALLARELBillDtlData", new { Value = "v1" });

            var result = Service<IBillPrintService>().getBillPrintForCALLARELBillDtlData(new BillPrintForCALLARELBillDtlreq { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void BillRegisterPrintingService_getBillRegisterPrintingCBSDtlData()
        {
            Put("frt", "getBillRegisterPrintingCBSDtlData", new { Value = "v1" });

            var result = Service<IBillRegisterPrintingService>().getBillRegisterPrintingCBSDtlData(new BillRegisterPrintingRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void BillSubmisionService_getBillSubmisionRequestModel_GetBranch()
        {
            Put("frt", "getBillSubmisionRequestModel_GetBranch", new { Value = "v1" });

            var result = Service<IBillSubmisionService>().getBillSubmisionRequestModel_GetBranch(new BillSubmisionRequestModel_GetBranch { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CapaReportService_CapaReportCnsDtl()
        {
            Put("frt", "CapaReportCnsDtl", new { Value = "v1" });

            var result = Service<ICapaReportService>().CapaReportCnsDtl(new CapaReportCnsDtlRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanPrintingService_getChallanPrintingShowData()
        {
            Put("frt", "getChallanPrintingShowData", new { Value = "v1" });

            var result = Service<IChallanPrintingService>().getChallanPrintingShowData(new ChallanPrintingShowRequestVM { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanService_GetCNSCLNDtl()
        {
            Put("frt", "GetCNSCLNDtl", new { Value = "v1" });

            var result = Service<IChallanService>().GetCNSCLNDtl(new GetCNSCLNDtlRequestModel { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanToTEVService_ChallanToTEVLoadBranchDataList()
        {
            // Division "6" with flag "P" goes to the "conpg" database, so the row is put there and
            // not under "frt".
            Put("conpg", "ChallanToTEVLoadBranchDataList", new { Value = "v1" });

            var result = Service<IChallanToTEVService>().ChallanToTEVLoadBranchDataList(new ChallanToTEVBranchDataRequestVM { Flag = "P", DivisionCode = "6" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanUnloadService_GetChallanMinNo()
        {
            Put("frt", "GetChallanMinNo", new { Value = "v1" });

            var result = Service<IChallanUnloadService>().GetChallanMinNo(new ChallanUnloadRequestVM.ChallanMiniNo { Division_Code = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanV1Service_ChallanOutGoingBRNMustData()
        {
            Put("frt", "ChallanOutGoingBRNMustData", new { Value = "v1" });

            // This method reads; the next test sends GetChallanOutGoingBTNOK of the same service
            // down the failure path.
            var result = Service<IChallanV1Service>().ChallanOutGoingBRNMustData(new ChallanV1RequestVM.ChallanOutGoingBRNMust { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanV1Service_rolls_back_a_failed_BTN_OK()
        {
            // UnreadableMessage goes in place of a row object, and AssertRolledBack receives the
            // call as a delegate, so the call runs inside that check.
            Put("frt", "GetChallanOutGoingBTNOK", UnreadableMessage);

            AssertRolledBack(() => Service<IChallanV1Service>().GetChallanOutGoingBTNOK(new ChallanV1RequestVM.ChallanOutGoingBTNOK { DivisionCode = "2" }));
        }

        [Fact]
        public void ClaimInvestigationService_ClaimInvestigationCnsList()
        {
            Put("frt", "ClaimInvestigationCnsList", new { Value = "v1" });

            // ClaimInvestigationCnsRequestVM is nested inside ClaimInvestigationFormRequestVM; the
            // row still sits under "frt" for division "2".
            var result = Service<IClaimInvestigationService>().ClaimInvestigationCnsList(new ClaimInvestigationFormRequestVM.ClaimInvestigationCnsRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CommonCMBranchService_GetRegion()
        {
            Put("frt", "GetRegion", new { Value = "v1" });

            // GetRegion is put under "frt" because divCode "2" is this request's division
            // property.
            var result = Service<ICommonCMBranchService>().GetRegion(new CommonCMBranchRegionRequestVM { divCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ConsigneeMasterService_getConsineeMasterResLoadData()
        {
            Put("frt", "getConsineeMasterResLoadData", new { Value = "v1" });

            var result = Service<IConsigneeMasterService>().getConsineeMasterResLoadData(new ConsineeMasterResLoadReq { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }
    

        /// <summary>
        /// Both databases get a row with a different value, so the value read back shows which one
        /// the service opened: flag "P" gives "conpg", any other flag here gives "cls", the
        /// division 6 database of BeginCon, not "pumppg".
        /// </summary>
        [Theory]
        [InlineData("P", "conpg")]
        [InlineData("C", "cls")]
        public void ChallanToTEVService_reads_Postgres_for_division_6_with_flag_P_and_CLS_otherwise(string flag, string database)
        {
            Put("conpg", "ChallanToTEVFleetDataList", new { Value = "conpg" });
            Put("cls", "ChallanToTEVFleetDataList", new { Value = "cls" });

            // Division stays "6" in both cases; only Flag changes.
            var result = Service<IChallanToTEVService>().ChallanToTEVFleetDataList(new ChallanToTEVFleetDataRequestVM { DivisionCode = "6", Flag = flag });

            Assert.Equal(database, result.Rows[0]["Value"]);
        }

        [Fact]
        public void ChallanService_GetclnToStn_answers_four_lists_each_from_its_own_procedure()
        {
            // Four procedures, GetclnToStn_1 to GetclnToStn_4, each get one row whose List column
            // holds its number.
            for (int list = 1; list <= 4; list++)
            {
                Put("frt", "GetclnToStn_" + list, new { List = list.ToString() });
            }

            // The service answers a tuple of four tables in one call.
            var (stations, lhc, challans, dates) = Service<IChallanService>().GetclnToStn(new GetclnToStnRequestModel { DIVCODE = "2" });

            // Comparing the lists in tuple order catches two lists swapped between procedures,
            // e.g. lhc reading "3" would fail.
            Assert.Equal(new object[] { "1", "2", "3", "4" }, new[] { stations.Rows[0]["List"], lhc.Rows[0]["List"], challans.Rows[0]["List"], dates.Rows[0]["List"] });
        }
    }
}
