/*
 * Declares the data-access contract for YMS. Seven saves return ErrorModelcs: commodity, operator,
 * product, gate-in and gate-out data, and operator and survey transactions. Two container queries
 * cover gate-in and gate-out.
 */
using EVDARIA.Group.Common.RequestModel.YMSRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSResponseVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IYMSRepository
    {
        /// <summary>
        /// These parameter types are qualified with Common.RequestModel.YMSRequestVM even though
        /// that namespace is imported, which pins each one to the request-side class of that name.
        /// </summary>
        ErrorModelcs SaveCommodity(Common.RequestModel.YMSRequestVM.SaveCommodity inputParameter);
        ErrorModelcs SaveOperator(Common.RequestModel.YMSRequestVM.SaveOperator inputParameter);
        ErrorModelcs SaveProduct(Common.RequestModel.YMSRequestVM.SaveProduct inputParameter);
        ErrorModelcs SaveGateInData(Common.RequestModel.YMSRequestVM.SaveGateInData inputParameter);
        ErrorModelcs SaveGateOutData(Common.RequestModel.YMSRequestVM.SaveGateOutData inputParameter);
        GateInContainerList GateInContainerData(GateInShowConVin inputParameter);
        GateOutContainerList GateOutContainerData(GateOutShowConVin inputParameter);
        ErrorModelcs SaveOperatorData(SaveOperatorTrans inputParameter);
        ErrorModelcs SaveServeyData(SaveServeyTrans inputParameter);
    }
}
