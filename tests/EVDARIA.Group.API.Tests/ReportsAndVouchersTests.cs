using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.DocumentImageRequestVM;
using EVDARIA.Group.Common.RequestModel.EmptyRunningAuthVoucherRequestVM;
using EVDARIA.Group.Common.RequestModel.EnrouteAdviceV1RequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Xunit;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// One call of each service of the consignment and credit-note reports, documents, drivers, the summary, empty-running vouchers and en-route advice, answered by the rows put for it.
    /// </summary>
    public class ReportsAndVouchersTests : StandIn
    {
        [Fact]
        public void CnsWiseAllReportService_getCnsWiseAllReportShowData()
        {
            // The row goes only into callarel, the database this test expects a division "3"
            // request to reach; anywhere else there is no first row to read.
            Put("callarel", "getCnsWiseAllReportShowData", new { Value = "v1" });

            var result = Service<ICnsWiseAllReportService>().getCnsWiseAllReportShowData(new CnsWiseAllReportShowRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ConsigneeLatLngupdateService_getConsigneeLatLngupdateLoadData()
        {
            // The request sets no division and the row sits in tlog, so the test expects this
            // service to read tlog without one.
            Put("tlog", "getConsigneeLatLngupdateLoadData", new { Value = "v1" });

            var result = Service<IConsigneeLatLngupdateService>().getConsigneeLatLngupdateLoadData(new ConsigneeLatLngupdateRequestVM.ConsigneeLatLngupdateLoadReq());

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CreditNotePrintingService_GetCreditNoteBtnPrintData()
        {
            Put("callarel", "GetCreditNoteBtnPrintData", new { Value = "v1" });

            var result = Service<ICreditNotePrintingService>().GetCreditNoteBtnPrintData(new CreditNotePrintingRequestVM.CreditNoteBtnPrint { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CreditNoteReportService_GetCreditNoteReportShowData()
        {
            Put("callarel", "GetCreditNoteReportShowData", new { Value = "v1" });

            var result = Service<ICreditNoteReportService>().GetCreditNoteReportShowData(new CreditNoteReportRequestVM.CreditNoteReportShow { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void CreditNoteReportService_rolls_back_a_failed_read()
        {
            // UnreadableRows holds a number and then a word in the same column, so turning the
            // answer into a table throws; the test expects that failure to reach the caller with
            // the unit of work rolled back.
            Put("callarel", "GetCreditNoteReportShowData", UnreadableRows);

            AssertRolledBack(() => Service<ICreditNoteReportService>().GetCreditNoteReportShowData(new CreditNoteReportRequestVM.CreditNoteReportShow { DivisionCode = "3" }));
        }

        [Fact]
        public void ENRVREQReportService_GetENREQReport()
        {
            Put("callarel", "GetENREQReport", new { Value = "v1" });

            var result = Service<IENRVREQReportService>().GetENREQReport(new ENRVREQReportRequestVM.ENRVREQReportShow { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void ENRVREQReportService_rolls_back_a_failed_read()
        {
            // Both procedures get unreadable rows so that each of the two calls below fails while
            // reading, and each call's rollback is checked separately.
            Put("callarel", "GetENREQReport", UnreadableRows);
            Put("callarel", "GetENREQReportBranch", UnreadableRows);

            AssertRolledBack(() => Service<IENRVREQReportService>().GetENREQReport(new ENRVREQReportRequestVM.ENRVREQReportShow { DivisionCode = "3" }));
            AssertRolledBack(() => Service<IENRVREQReportService>().GetENREQReportBranch(new ENRVREQReportRequestVM.ENRVReportBranch { DivisionCode = "3" }));
        }

        [Fact]
        public void EWBMisRepotService_GetEWBMisGSTIN()
        {
            Put("callarel", "GetEWBMisGSTIN", new { Value = "v1" });

            var result = Service<IEWBMisRepotService>().GetEWBMisGSTIN(new EWBMisRepotRequestVM.EWBMisRepotGstin { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void EWBMisRepotService_rolls_back_a_failed_read()
        {
            Put("callarel", "GetEWBMisGSTIN", UnreadableRows);
            Put("callarel", "GetEWBMISReport", UnreadableRows);

            AssertRolledBack(() => Service<IEWBMisRepotService>().GetEWBMisGSTIN(new EWBMisRepotRequestVM.EWBMisRepotGstin { DivisionCode = "3" }));
            AssertRolledBack(() => Service<IEWBMisRepotService>().GetEWBMISReport(new EWBMisRepotRequestVM.EWBMisRepotShow { DivisionCode = "3" }));
        }

        [Fact]
        public void FrmAccountLiabilityService_FrmAccountLiabilityTcsDataList()
        {
            Put("callarel", "FrmAccountLiabilityTcsDataList", new { Value = "v1" });

            var result = Service<IFrmAccountLiabilityService>().FrmAccountLiabilityTcsDataList(new FrmAccountLiabilityTcsDataListRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void GeneratePrintOblMisService_GeneratePrintOblMisShowData()
        {
            Put("callarel", "GeneratePrintOblMisShowData", new { Value = "v1" });

            var result = Service<IGeneratePrintOblMisService>().GeneratePrintOblMisShowData(new GeneratePrintOblMisShowDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void DocumentImageService_getDocumentImageResponeImgData()
        {
            // The row is put in frt, the database this test expects a division "2" request of this
            // service to read; the request spells its field divisionCode.
            Put("frt", "getDocumentImageResponeImgData", new { Value = "v1" });

            var result = Service<IDocumentImageService>().getDocumentImageResponeImgData(new DocumentImageRequestImgDataReq { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void DocumentImageService_rolls_back_a_failed_verify_and_submit()
        {
            // UnreadableMessage carries a list where a status message belongs, so verify and
            // submit fail while turning the answer into a message rather than while reading rows.
            Put("frt", "DocumentImageVerify", UnreadableMessage);
            Put("frt", "DocumentImageDocP", UnreadableMessage);

            AssertRolledBack(() => Service<IDocumentImageService>().DocumentImageVerify(new DocumentImageRequestImgVerifyunverity { divisionCode = "2" }));
            AssertRolledBack(() => Service<IDocumentImageService>().DocumentImageDocP(new DocumentImageRequestDoc { divisionCode = "2" }));
        }

        [Fact]
        public void DriverChangeOwnVehicleService_DriverChangeOwnVehicleAcntrData()
        {
            // Division "6" with flag "P" is expected to reach conpg, matching the first case of
            // the theory at the end of this class.
            Put("conpg", "DriverChangeOwnVehicleAcntrData", new { Value = "v1" });

            var result = Service<IDriverChangeOwnVehicleService>().DriverChangeOwnVehicleAcntrData(new DriverChangeOwnVehicleAcntrDataRequestVM { Flag = "P", DivisionCode = "6" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void DriverPaymentService_DriverPaymentPayMode()
        {
            Put("frt", "DriverPaymentPayMode", new { Value = "v1" });

            var result = Service<IDriverPaymentService>().DriverPaymentPayMode(new DriverPaymentPayModeRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void EVDARIASummaryService_GetFleetBranch()
        {
            Put("frt", "GetFleetBranch", new { Value = "v1" });

            var result = Service<ITCISummaryService>().GetFleetBranch(new EVDARIASummaryRequesFleetBranchtVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void EmptyRunningAuthVoucherService_getEmptyRunningAuthVoucherBranchData()
        {
            Put("frt", "getEmptyRunningAuthVoucherBranchData", new { Value = "v1" });

            var result = Service<IEmptyRunningAuthVoucherService>().getEmptyRunningAuthVoucherBranchData(new EmptyRunningAuthVoucherReqBranch { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void EnrouteAdviceV1Service_GetEAFleetData()
        {
            Put("frt", "GetEAFleetData", new { Value = "v1" });

            // This request names its division field Division_Code; the value "2" still leads to
            // frt here.
            var result = Service<IEnrouteAdviceV1Service>().GetEAFleetData(new EnroutAdviceFleet { Division_Code = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }
    

        /// <summary>
        /// Each case pairs a flag with the database expected to answer for division "6": "P" with
        /// conpg and "C" with cls.
        /// </summary>
        [Theory]
        [InlineData("P", "conpg")]
        [InlineData("C", "cls")]
        public void DriverChangeOwnVehicleService_reads_Postgres_for_division_6_with_flag_P_and_CLS_otherwise(string flag, string database)
        {
            // Both databases get a row whose Value is the database's own name, so one read shows
            // which of them the service chose instead of failing on a missing row.
            Put("conpg", "DriverChangeOwnVehicleFltNoList", new { Value = "conpg" });
            Put("cls", "DriverChangeOwnVehicleFltNoList", new { Value = "cls" });

            var result = Service<IDriverChangeOwnVehicleService>().DriverChangeOwnVehicleFltNoList(new DriverChangeOwnVehicleFltNoRequestVM { DivisionCode = "6", Flag = flag });

            // For flag "C" the expected value is "cls", the row put in that database; for "P" it
            // is "conpg".
            Assert.Equal(database, result.Rows[0]["Value"]);
        }
    }
}
