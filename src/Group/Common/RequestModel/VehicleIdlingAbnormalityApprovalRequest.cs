/*
 * Six request shapes each hold only a division code string. Their naming varies: one ends in
 * SaveDataVM and another in RequestDataVM.
 */
namespace EVDARIA.Group.Common.RequestModel
{
    public class VehicleIdlingAbnormalityApprovalData1RequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class VehicleIdlingAbnormalityApprovalGpsDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    /// <summary>
    /// Separate from VehicleIdlingAbnormalitySaveDataRequestVM in the next file, though both hold
    /// the same single field.
    /// </summary>
    public class VehicleIdlingAbnormalityApprovalSaveDataVM
    {
        public string DivisionCode { get; set; }
    }

    public class VehicleIdlingAbnormalityBranchDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class VehicleIdlingAbnormalityRegionDataRequestVM
    {
        public string DivisionCode { get; set; }
    }

    public class VehicleIdlingAbnormalityRequestDataVM
    {
        public string DivisionCode { get; set; }
    }
}
