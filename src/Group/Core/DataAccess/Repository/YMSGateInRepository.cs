/*
 * Backs yard gate-in with eight pass-through methods over the inherited Execute. Three fetch lists
 * (container, commodity, city) and one fetches the customer yard terminal list. Four save actions
 * for gate in/out, surveyor, slot and job assignment return ErrorModelcs. Nothing is stored
 * between calls.
 */
using EVDARIA.Group.Common.RequestModel.YMSGateInRequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSGateInResponseModel;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class YMSGateInRepository : GenericRepository, IYMSGateInRepository
    {
        public YMSGateInRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public YMSGateInContainerList GetContainerList(YMSGateInContainerReq inputParameter)
        {
            return Execute<YMSGateInContainerList>(inputParameter);
        }

        /// <summary>
        /// Uses the same YMSGateInContainerReq as GetContainerList, so one request object can feed
        /// both calls; only the requested result type differs.
        /// </summary>
        public YMSGateInCommodityList GetCommodityList(YMSGateInContainerReq inputParameter)
        {
            return Execute<YMSGateInCommodityList>(inputParameter);
        }

        public YMSGateInCustomerYardTerminalList GetCustomerYardTerminalList(YMSGateInCustomerYardTerminalReq inputParameter)
        {
            return Execute<YMSGateInCustomerYardTerminalList>(inputParameter);
        }

        /// <summary>
        /// Despite the Get prefix this is a save that returns an ErrorModelcs outcome, not a list.
        /// </summary>
        public ErrorModelcs GetGateInOutSave(YMSGateInSaveReq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public YMSGateInCityList GetCityList(YMSGateInCityReq inputParameter)
        {
            return Execute<YMSGateInCityList>(inputParameter);
        }

        public ErrorModelcs SurveyorSave(YMSGateInSurveyorSaveReq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SlotSave(YMSGateInSlotSaveReq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs JobAsignSave(YMSGateJobAsignSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
