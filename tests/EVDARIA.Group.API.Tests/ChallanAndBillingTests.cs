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

            var result = Service<IBRSOnlineService>().getACYear(new BRSOnlineACYearRequestModel { DivisionCode = "2" });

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

            var result = Service<IChallanV1Service>().ChallanOutGoingBRNMustData(new ChallanV1RequestVM.ChallanOutGoingBRNMust { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ClaimInvestigationService_ClaimInvestigationCnsList()
        {
            Put("frt", "ClaimInvestigationCnsList", new { Value = "v1" });

            var result = Service<IClaimInvestigationService>().ClaimInvestigationCnsList(new ClaimInvestigationFormRequestVM.ClaimInvestigationCnsRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CommonCMBranchService_GetRegion()
        {
            Put("frt", "GetRegion", new { Value = "v1" });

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
    }
}
