/*
 * Declares the data-access contract for YMS gate-in. It has container, commodity,
 * customer/yard/terminal and city lookups. It also has four saves (gate in/out, surveyor, slot and
 * job assignment) that return ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.YMSGateInRequestModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSGateInResponseModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IYMSGateInRepository
    {
        YMSGateInContainerList GetContainerList(YMSGateInContainerReq inputParameter);
        /// <summary>
        /// Takes the same YMSGateInContainerReq type as GetContainerList, so the commodity lookup
        /// uses the container request's fields.
        /// </summary>
        YMSGateInCommodityList GetCommodityList(YMSGateInContainerReq inputParameter);
        YMSGateInCustomerYardTerminalList GetCustomerYardTerminalList(YMSGateInCustomerYardTerminalReq inputParameter);
        ErrorModelcs GetGateInOutSave(YMSGateInSaveReq inputParameter);
        YMSGateInCityList GetCityList(YMSGateInCityReq inputParameter);
        ErrorModelcs SurveyorSave(YMSGateInSurveyorSaveReq inputParameter);
        ErrorModelcs SlotSave(YMSGateInSlotSaveReq inputParameter);
        ErrorModelcs JobAsignSave(YMSGateJobAsignSave inputParameter);
    }
}
