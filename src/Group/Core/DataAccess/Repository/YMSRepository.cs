/*
 * Handles yard management saves and lookups with nine pass-through calls to the inherited Execute.
 * Seven save methods cover commodity, operator, product, gate in, gate out, operator transaction
 * and survey, and each returns ErrorModelcs. Two methods return gate-in or gate-out container
 * lists. The class holds no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.YMSRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSResponseVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class YMSRepository : GenericRepository, IYMSRepository
    {
        public YMSRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// The parameter type is spelled with its Common.RequestModel.YMSRequestVM namespace, which
        /// ties it to the request model even though YMSResponseVM is imported too.
        /// </summary>
        public ErrorModelcs SaveCommodity(Common.RequestModel.YMSRequestVM.SaveCommodity inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SaveOperator(Common.RequestModel.YMSRequestVM.SaveOperator inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SaveProduct(Common.RequestModel.YMSRequestVM.SaveProduct inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SaveGateInData(Common.RequestModel.YMSRequestVM.SaveGateInData inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SaveGateOutData(Common.RequestModel.YMSRequestVM.SaveGateOutData inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// Gate-in and gate-out container lookups use separate request and list types, so each
        /// side's shape can change without touching the other.
        /// </summary>
        public GateInContainerList GateInContainerData(GateInShowConVin inputParameter)
        {
            return Execute<GateInContainerList>(inputParameter);
        }

        public GateOutContainerList GateOutContainerData(GateOutShowConVin inputParameter)
        {
            return Execute<GateOutContainerList>(inputParameter);
        }

        public ErrorModelcs SaveOperatorData(SaveOperatorTrans inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs SaveServeyData(SaveServeyTrans inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
