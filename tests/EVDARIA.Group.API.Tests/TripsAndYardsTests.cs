/*
 * Checks the trip, vehicle, yard and traffic services in the same way: a row put under a
 * procedure's name in one database must come back as the first row of the call's result. Every
 * other database is emptied before the test, so a wrong database yields nothing. One save with an
 * unreadable message is expected to throw and leave the unit of work without a connection. The
 * auto save is checked twice: a success message keeps its recorded call, while another message
 * comes back to the caller with its recorded call gone. The last test checks that a five-part
 * answer is filled from five separate procedures in order.
 */
using EVDARIA.CALLAREL.Core.Business.ServiceInterface;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.SupportModuleRequestVM;
using EVDARIA.Group.Common.RequestModel.TyreMISRequestVM;
using EVDARIA.Group.Common.RequestModel.UplaodDieselRatePPRequestVM;
using EVDARIA.Group.Common.RequestModel.VehicleBadGPSEntryRequestVM;
using EVDARIA.Group.Common.RequestModel.VoucherReportLineofServiceRequestVM;
using EVDARIA.Group.Common.RequestModel.YMSGateInRequestModel;
using EVDARIA.Group.Common.RequestModel.YMSRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Xunit;
using static EVDARIA.CALLAREL.Common.RequestModel.TripExpenseVoucherPrintRequestVM;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// One call of each service of support, TCS closure, TCV, TEV summaries, trip vouchers, tyres, diesel rates, vehicles, voucher reports, yards and traffic, answered by the rows put for it.
    /// </summary>
    public class TripsAndYardsTests : StandIn
    {
        [Fact]
        public void SupportModuleService_GetActivity()
        {
            // frt takes the row for this division "2" request; a read of any other database would
            // find none and fail when indexing the first row.
            Put("frt", "GetActivity", new { Value = "v1" });

            var result = Service<ISupportModuleService>().GetActivity(new SupportModuleActivity { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TCSCLService_GetBranchFlag()
        {
            Put("frt", "GetBranchFlag", new { Value = "v1" });

            var result = Service<ITCSCLService>().GetBranchFlag(new GetLoginBrnFlagRequestModel { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TcvOpenService_GetVehNo()
        {
            // No division is set on the request and the row is put in tlog, the database this test
            // expects the service to read without one.
            Put("tlog", "GetVehNo", new { Value = "v1" });

            var result = Service<ITcvOpenService>().GetVehNo(new GetTcvOpenRequestModel());

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TcvOpenService_rolls_back_a_failed_save()
        {
            // The save's answer carries a list as its status message and cannot be taken as one,
            // so the call is expected to throw and roll back.
            Put("tlog", "SaveData", UnreadableMessage);

            AssertRolledBack(() => Service<ITcvOpenService>().SaveData(new GetTcvOpenRequestModel()));
        }

        [Fact]
        public void TevEnrvSummaryService_TevEnrvSummaryRegionDataList()
        {
            Put("frt", "TevEnrvSummaryRegionDataList", new { Value = "v1" });

            var result = Service<ITevEnrvSummaryService>().TevEnrvSummaryRegionDataList(new TevEnrvSummaryRegionDataRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TripExpenseVoucherPrintService_getTripExpenseVoucherPrintFleetDtlData()
        {
            Put("callarel", "getTripExpenseVoucherPrintFleetDtlData", new { Value = "v1" });

            // The request field here is divcode; division "3" is expected to reach callarel, where
            // the row was put.
            var result = Service<ITripExpenseVoucherPrintService>().getTripExpenseVoucherPrintFleetDtlData(new TripExpenseVoucherPrintFleetreq { divcode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TripRunningAuthVoucherService_getTripRunningAuthVoucherBranchSelection()
        {
            Put("frt", "getTripRunningAuthVoucherBranchSelection", new { Value = "v1" });

            // This request spells its field divisionCode, lower-cased, while most use
            // DivisionCode; both carry "2" and expect frt.
            var result = Service<ITripRunningAuthVoucherService>().getTripRunningAuthVoucherBranchSelection(new TripRunningAuthVoucherBranchSelectionRequestVM { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void TyreMIService_GetTyreMISaveVehData()
        {
            Put("callarel", "GetTyreMISaveVehData", new { Value = "v1" });

            var result = Service<ITyreMIService>().GetTyreMISaveVehData(new TyreMISaveVeh { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void UplaodDieselRatePPService_UplaodDieselRatePPBrnDtl()
        {
            Put("callarel", "UplaodDieselRatePPBrnDtl", new { Value = "v1" });

            var result = Service<IUplaodDieselRatePPService>().UplaodDieselRatePPBrnDtl(new UplaodDieselRatePPBrnDatareq { DivisionCode = "3" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void VehicleBadGPSEntryService_getVehicleBadGPSEntryBrnDtlData()
        {
            Put("frt", "getVehicleBadGPSEntryBrnDtlData", new { Value = "v1" });

            var result = Service<IVehicleBadGPSEntryService>().getVehicleBadGPSEntryBrnDtlData(new VehicleBadGPSEntryReqBrnDtl { divisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void VehicleIdlingAbnormalityApprovalService_VehicleIdlingAbnormalityApprovalRegionDataList()
        {
            Put("frt", "VehicleIdlingAbnormalityApprovalRegionDataList", new { Value = "v1" });

            var result = Service<IVehicleIdlingAbnormalityApprovalService>().VehicleIdlingAbnormalityApprovalRegionDataList(new VehicleIdlingAbnormalityRegionDataRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void VehicleIdlingAbnormalityService_VehicleIdlingAbnormalityBindList()
        {
            Put("frt", "VehicleIdlingAbnormalityBindList", new { Value = "v1" });

            var result = Service<IVehicleIdlingAbnormalityService>().VehicleIdlingAbnormalityBindList(new VehicleIdlingAbnormalityBranchDataRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void VoucherReportLineofService_VoucherReportLineofServiceExcel()
        {
            Put("frt", "VoucherReportLineofServiceExcel", new { Value = "v1" });

            var result = Service<IVoucherReportLineofService>().VoucherReportLineofServiceExcel(new VoucherReportLineofServiceExcelRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void YMSGateInService_GetContainerList()
        {
            // GetContainerList and GateInContainerData belong to two separate yard services, and
            // both tests expect frt to answer for division "2".
            Put("frt", "GetContainerList", new { Value = "v1" });

            var result = Service<IYMSGateInService>().GetContainerList(new YMSGateInContainerReq { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void YMSService_GateInContainerData()
        {
            Put("frt", "GateInContainerData", new { Value = "v1" });

            var result = Service<IYMSService>().GateInContainerData(new GateInShowConVin { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }

        [Fact]
        public void trafficPlacementandDashboardService_GetBidData()
        {
            Put("frt", "GetBidData", new { Value = "v1" });

            var result = Service<ItrafficPlacementandDashboardService>().GetBidData(new trafficPlacementandDashboardRequestVM.BidDataRequestVM { DivisionCode = "2" });

            Assert.Equal("v1", result.Rows[0]["Value"]);
        }
    

        [Fact]
        public void TripRunningAuthVoucherService_TEVAutoERAVsave_commits_a_saved_record()
        {
            // A row with this exact success message stands for a saved record, and the test
            // expects the service to pass it back unchanged.
            Put("frt", "TripRunningAuthVoucherTEVAutoERAVsave", new { Status_Message = "Record Saved Successfully" });

            var result = Service<ITripRunningAuthVoucherService>().TripRunningAuthVoucherTEVAutoERAVsave(new TripRunningAuthVoucherSaveTevRequestVM { divisionCode = "2" });

            Assert.Equal("Record Saved Successfully", result.Status_Message);
            // Exactly one kept call shows the procedure ran once and its record in standin_calls
            // survived, which requires the work to have been committed.
            Assert.Single(Calls("frt", "TripRunningAuthVoucherTEVAutoERAVsave"));
        }

        [Fact]
        public void TripRunningAuthVoucherService_TEVAutoERAVsave_rolls_back_a_rejected_record_and_answers_its_message()
        {
            // Any other message, here one rejecting the voucher, is expected to come back as the
            // result rather than be thrown.
            Put("frt", "TripRunningAuthVoucherTEVAutoERAVsave", new { Status_Message = "Voucher already exists" });

            var result = Service<ITripRunningAuthVoucherService>().TripRunningAuthVoucherTEVAutoERAVsave(new TripRunningAuthVoucherSaveTevRequestVM { divisionCode = "2" });

            Assert.Equal("Voucher already exists", result.Status_Message);
            // No kept call means the procedure's record of the call was rolled back with the rest
            // of the unit of work, even though the call itself returned normally.
            Assert.Empty(Calls("frt", "TripRunningAuthVoucherTEVAutoERAVsave"));
        }

        [Fact]
        public void TCSCLService_GetTCSDTL_answers_five_lists_each_from_its_own_procedure()
        {
            // Each of the procedures GetTCSDTL_1 to GetTCSDTL_5 gets one row whose List is its own
            // number as text.
            for (int list = 1; list <= 5; list++)
            {
                Put("frt", "GetTCSDTL_" + list, new { List = list.ToString() });
            }

            // The result is a tuple of five tables, taken apart in the order the service returns
            // them.
            var (details, challans, handling, delivery, collection) = Service<ITCSCLService>().GetTCSDTL(new TCSDTLRequestModel { DivisionCode = "2" });

            // Comparing all five at once catches lists that are swapped or read from the same
            // procedure: if challans came from GetTCSDTL_3, the second element would be "3"
            // instead of "2".
            Assert.Equal(new object[] { "1", "2", "3", "4", "5" }, new[] { details.Rows[0]["List"], challans.Rows[0]["List"], handling.Rows[0]["List"], delivery.Rows[0]["List"], collection.Rows[0]["List"] });
        }
    }
}
