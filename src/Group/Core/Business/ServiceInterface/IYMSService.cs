/*
 * Declares nine YMS members. Seven saves return ErrorModelcs: commodity, operator, product,
 * gate-in, gate-out, SaveOperatorTrans and SaveServeyTrans. The other two are gate-in and gate-out
 * container reads.
 */
using EVDARIA.Group.Common.RequestModel.YMSRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSResponseVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IYMSService
    {
        ErrorModelcs SaveCommodity(SaveCommodity inputParameter);
        ErrorModelcs SaveOperator(SaveOperator inputParameter);
        ErrorModelcs SaveProduct(SaveProduct inputParameter);
        ErrorModelcs SaveGateInData(SaveGateInData inputParameter);
        ErrorModelcs SaveGateOutData(SaveGateOutData inputParameter);
        /// <summary>
        /// The gate-in and gate-out container reads take separate request types and return separate
        /// list types.
        /// </summary>
        GateInContainerList GateInContainerData(GateInShowConVin inputParameter);
        GateOutContainerList GateOutContainerData(GateOutShowConVin inputParameter);
        ErrorModelcs SaveOperatorData(SaveOperatorTrans inputParameter);
        ErrorModelcs SaveServeyData(SaveServeyTrans inputParameter);
    }
}
