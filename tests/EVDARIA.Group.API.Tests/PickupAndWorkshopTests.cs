/*
 * Most tests here follow one pattern: put a row under a database key and the service method's
 * name, call that method with a request carrying the division, and read Rows[0]["Value"]. The key
 * tracks the division: "3" with "callarel", "2" with "frt", and "6" with flag "P" with "conpg"; a
 * request with no division set expects "tlog". The rest check rollbacks after UnreadableMessage or
 * UnreadableRows, which database division 6 reads for each flag, and that a work-order save
 * follows DIVCD.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM;
using EVDARIA.Group.Common.RequestModel.PISRequestVM;
using EVDARIA.Group.Common.RequestModel.PODStatusRequestVM;
using EVDARIA.Group.Common.RequestModel.PickupSuppEventRequestVM;
using EVDARIA.Group.Common.RequestModel.SRSInventoryAppRequestVM;
using EVDARIA.Group.Common.RequestModel.SRSJobApprovalRequestVM;
using EVDARIA.Group.Common.RequestModel.SRSWorkOrderCreationRequestVM;
using EVDARIA.Group.Common.RequestModel.SRS_JOB_CARD_CREATIONRequestVM;
using EVDARIA.Group.Common.RequestModel.SellanexTextFileRequestVM;
using EVDARIA.Group.Common.RequestModel.SiemensPoRequestVM;
using EVDARIA.Group.Common.RequestModel.SrsInventoryReqRequestVM;
using EVDARIA.Group.Common.RequestModel.SrsItemMasterRequestVM;
using EVDARIA.Group.Common.RequestModel.VouchePrintRequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Xunit;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// One call of each service of OBL items, OFLHV, PIS, POD, pickups, printing, revenue, the workshop (SRS), schedules, text files, tracking and purchase orders, answered by the rows put for it.
    /// </summary>
    public class PickupAndWorkshopTests : StandIn
    {
        [Fact]
        public void OBLItemMasterService_OBLItemMasterGetDataList()
        {
            // Division "3" maps to GetConnectionStringCALLAREL in BeginCon, tested as
            // "evdaria_callarel", hence the "callarel" key.
            Put("callarel", "OBLItemMasterGetDataList", new { Value = "v1" });

            var result = Service<IOBLItemMasterService>().OBLItemMasterGetDataList(new OBLItemMasterGetDataRequestVM { DivisionCode = "3" });

            // Only Rows[0] is read; a result with no rows throws on the index before the assert.
            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void OFLHVReportService_IOFLHVReportFltBranchList()
        {
            Put("callarel", "IOFLHVReportFltBranchList", new { Value = "v1" });

            // The service method's name starts with I; Put uses the same name,
            // IOFLHVReportFltBranchList, unchanged.
            var result = Service<IOFLHVReportService>().IOFLHVReportFltBranchList(new IOFLHVReportFltBranchListRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PISCreateReceiptService_GetPISCreateReceiptAcntrData()
        {
            Put("callarel", "GetPISCreateReceiptAcntrData", new { Value = "v1" });

            // PISCreateReceiptAcntr, like several request types here, has no RequestVM suffix;
            // only its DivisionCode matters to the test.
            var result = Service<IPISCreateReceiptService>().GetPISCreateReceiptAcntrData(new PISCreateReceiptAcntr { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PISService_GetPISAccountNos()
        {
            Put("callarel", "GetPISAccountNos", new { Value = "v1" });

            var result = Service<IPISService>().GetPISAccountNos(new PISAccountNo { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PODStatusService_GetPODSData()
        {
            Put("callarel", "GetPODSData", new { Value = "v1" });

            // PODSTS is the request type; its DivisionCode "3" sends the read to "callarel".
            var result = Service<IPODStatusService>().GetPODSData(new PODSTS { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PickUpSheetPrintingService_PickUpSheetPrintingGetBranchList()
        {
            Put("callarel", "PickUpSheetPrintingGetBranchList", new { Value = "v1" });

            var result = Service<IPickUpSheetPrintingService>().PickUpSheetPrintingGetBranchList(new PickUpSheetPrintingGetBranchRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PickupSuppEventService_GetPickupSuppEventData()
        {
            Put("callarel", "GetPickupSuppEventData", new { Value = "v1" });

            // PickupSuppEventData is the request; division "3" sends the read to "callarel".
            var result = Service<IPickupSuppEventService>().GetPickupSuppEventData(new PickupSuppEventData { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PodApprovalBillingService_PodApprovalBillingGetPODList()
        {
            // The POD approval service is on division "2", so its row is under "frt" while the
            // neighbouring tests use "callarel".
            Put("frt", "PodApprovalBillingGetPODList", new { Value = "v1" });

            var result = Service<IPodApprovalBillingService>().PodApprovalBillingGetPODList(new PodApprovalBillingGetPODRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PrintOBLConsignmentV5Service_PrintOBLConsignmentV5ShowData()
        {
            Put("callarel", "PrintOBLConsignmentV5ShowData", new { Value = "v1" });

            // PrintOBLConsignmentV5ShowDataRequestVM with division "3" reads "callarel" like the
            // other print tests.
            var result = Service<IPrintOBLConsignmentV5Service>().PrintOBLConsignmentV5ShowData(new PrintOBLConsignmentV5ShowDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void PrintTCVTCSAdvVoucherService_PrintTCVTCSAdvVoucherShowDataList()
        {
            Put("callarel", "PrintTCVTCSAdvVoucherShowDataList", new { Value = "v1" });

            // The voucher print list, like the OBL print above, is on division "3".
            var result = Service<IPrintTCVTCSAdvVoucherService>().PrintTCVTCSAdvVoucherShowDataList(new PrintTCVTCSAdvVoucherShowDataRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void RevenueReportService_RevenueReportDataList()
        {
            Put("callarel", "RevenueReportDataList", new { Value = "v1" });

            // The revenue report also reads "callarel" with division "3".
            var result = Service<IRevenueReportService>().RevenueReportDataList(new RevenueReportDataListRequestVM { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SRSInventoryAppService_GetSRSInvAppGridData()
        {
            Put("frt", "GetSRSInvAppGridData", new { Value = "v1" });

            // This request spells the division Division_Code; the value "2" still routes to "frt".
            var result = Service<ISRSInventoryAppService>().GetSRSInvAppGridData(new SRSInvAppGridBind { Division_Code = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SRSJobApprovalService_GetSRSJobAppCost()
        {
            Put("frt", "GetSRSJobAppCost", new { Value = "v1" });

            var result = Service<ISRSJobApprovalService>().GetSRSJobAppCost(new SRSJobAppCost { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SRSWorkOrderCreationService_GetSRSWorkOrderBatteryData()
        {
            Put("frt", "GetSRSWorkOrderBatteryData", new { Value = "v1" });

            // SWOCBattaryNos is the work-order request for the battery data read, on division "2".
            var result = Service<ISRSWorkOrderCreationService>().GetSRSWorkOrderBatteryData(new SWOCBattaryNos { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SRS_JOB_CARD_CREATIONService_GetSRSJobCardLorryDetail()
        {
            Put("frt", "GetSRSJobCardLorryDetail", new { Value = "v1" });

            // SRS_LorryDetailRequestVM carries DivisionCode "2", so the job-card read uses "frt".
            var result = Service<ISRS_JOB_CARD_CREATIONService>().GetSRSJobCardLorryDetail(new SRS_LorryDetailRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SchedulePrintService_getVoucherPrint_GetData()
        {
            Put("frt", "getVoucherPrint_GetData", new { Value = "v1" });

            // getVoucherPrint_GetData is put and called under the same lower-case name.
            var result = Service<ISchedulePrintService>().getVoucherPrint_GetData(new VouchePrintRequestModel_GetVoudata { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SellanexTextFileService_GetTTFCustomers()
        {
            Put("callarel", "GetTTFCustomers", new { Value = "v1" });

            // The same GetTTFCustomers call is made in the next test after its rows are replaced.
            var result = Service<ISellanexTextFileService>().GetTTFCustomers(new TTFCustomers { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SellanexTextFileService_rolls_back_a_failed_read()
        {
            // UnreadableRows replaces the rows of both reads under "callarel", so each of the two
            // calls below meets it.
            Put("callarel", "GetTTFCustomers", UnreadableRows);
            Put("callarel", "ShowTTFData", UnreadableRows);

            // Each read gets its own AssertRolledBack, so a rollback in one does not stand for the
            // other.
            AssertRolledBack(() => Service<ISellanexTextFileService>().GetTTFCustomers(new TTFCustomers { DivisionCode = "3" }));
            AssertRolledBack(() => Service<ISellanexTextFileService>().ShowTTFData(new TTFShow { DivisionCode = "3" }));
        }

        [Fact]
        public void ShipmentTrackingService_ShipmentTrackingList()
        {
            Put("frt", "ShipmentTrackingList", new { Value = "v1" });

            // The request type is written with its full namespace, as no using directive above
            // imports ShipmentTrackingRequestVM.
            var result = Service<IShipmentTrackingService>().ShipmentTrackingList(new EVDARIA.Group.Common.RequestModel.ShipmentTrackingRequestVM.ShipmentTrackingStatusRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SiemensPoService_SiemensPoCustData()
        {
            Put("frt", "SiemensPoCustData", new { Value = "v1" });

            // SiemensPoCustRequestVM carries division "2", so the customer data read uses "frt".
            var result = Service<ISiemensPoService>().SiemensPoCustData(new SiemensPoCustRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SrsInventoryReqService_GetSrsInventoryReqBranches()
        {
            Put("conpg", "GetSrsInventoryReqBranches", new { Value = "v1" });

            // Division_Code "6" with Flag "P" selects the "conpg" Postgres database.
            var result = Service<ISrsInventoryReqService>().GetSrsInventoryReqBranches(new SrsInventoryReqBranches { Flag = "P", Division_Code = "6" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SrsItemMasterService_SrsItemMasterOnChangeItemGrpCode()
        {
            // The request sets no division, and the test expects the default "tlog" database.
            Put("tlog", "SrsItemMasterOnChangeItemGrpCode", new { Value = "v1" });

            var result = Service<ISrsItemMasterService>().SrsItemMasterOnChangeItemGrpCode(new SrsItemMasterRequestOnItemGrpCode());

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void SrsItemMasterService_rolls_back_a_failed_save()
        {
            // The save's row under "tlog" is UnreadableMessage, and AssertRolledBack runs the save
            // with an empty request.
            Put("tlog", "SrsItemMasterOnSave", UnreadableMessage);

            AssertRolledBack(() => Service<ISrsItemMasterService>().SrsItemMasterOnSave(new SrsItemMasterRequestOnSave()));
        }
    

        /// <summary>
        /// As with ChallanToTEVService, flag "P" gives "conpg" and "C" gives "cls", the division 6
        /// database of BeginCon.
        /// </summary>
        [Theory]
        [InlineData("P", "conpg")]
        [InlineData("C", "cls")]
        public void SrsInventoryReqService_reads_Postgres_for_division_6_with_flag_P_and_CLS_otherwise(string flag, string database)
        {
            // Two rows with distinct values mark which database answered.
            Put("conpg", "GetSrsInventoryReqGrid", new { Value = "conpg" });
            Put("cls", "GetSrsInventoryReqGrid", new { Value = "cls" });

            // Division_Code is fixed at "6" in both rows; Flag alone varies.
            var result = Service<ISrsInventoryReqService>().GetSrsInventoryReqGrid(new SrsInventoryReqGrid { Division_Code = "6", Flag = flag });

            Assert.Equal(database, result.Rows[0]["Value"]);
        }

        /// <summary>
        /// The job-card detail read follows the same split as GetSrsInventoryReqGrid.
        /// </summary>
        [Theory]
        [InlineData("P", "conpg")]
        [InlineData("C", "cls")]
        public void SRS_JOB_CARD_CREATIONService_reads_Postgres_for_division_6_with_flag_P_and_CLS_otherwise(string flag, string database)
        {
            Put("conpg", "ShowJFLSRSDataDetail", new { Value = "conpg" });
            Put("cls", "ShowJFLSRSDataDetail", new { Value = "cls" });

            // DRALELINShow is the request type for ShowJFLSRSDataDetail; only DivisionCode and
            // Flag are set.
            var result = Service<ISRS_JOB_CARD_CREATIONService>().ShowJFLSRSDataDetail(new DRALELINShow { DivisionCode = "6", Flag = flag });

            // The value read back names the database chosen for the flag.
            Assert.Equal(database, result.Rows[0]["Value"]);
        }

        [Fact]
        public void SRSWorkOrderCreationService_saves_on_the_division_of_DIVCD()
        {
            // DIVCD "3" is the division field of this save request, so the save is put under
            // "callarel".
            Put("callarel", "SaveSRSWorkOrderCreation", new { Value = "saved" });

            // The test sets only DIVCD on SWOCSave.
            var result = Service<ISRSWorkOrderCreationService>().SaveSRSWorkOrderCreation(new SWOCSave { DIVCD = "3" });

            Assert.Equal("saved", result.Rows[0]["Value"]);
            // Exactly one save call is recorded on "callarel", so the save ran once on that
            // database.
            Assert.Single(Calls("callarel", "SaveSRSWorkOrderCreation"));
        }
    }
}
