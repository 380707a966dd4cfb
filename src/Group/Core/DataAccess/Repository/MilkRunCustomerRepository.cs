/*
 * Maps each MilkRunCustomer action onto a call to the inherited Execute<T>. The customer, bill,
 * show and add-row lookups come back as DataTable. The item-bound lookup returns a typed list, and
 * the three submit and update actions return ErrorModelcs. Every request type is qualified by
 * MilkRunCustomerRequestVM, and the class keeps no state between calls.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.MilkRunCustomerItemDataBoundVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class MilkRunCustomerRepository : GenericRepository, IMilkRunCustomerRepository
    {
        public MilkRunCustomerRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public DataTable getMilkRunCustomerDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqCustomerDtl inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getMilkRunCustomerBillDtl(MilkRunCustomerRequestVM.MilkRunCustomerReqBillDtl inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getMilkRunCustomerShowData(MilkRunCustomerRequestVM.MilkRunCustomerReqShow inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// The add-row call also goes through Execute and no row is built locally, so the table's
        /// columns are whatever the result holds.
        /// </summary>
        public DataTable getMilkRunCustomerAddRowData(MilkRunCustomerRequestVM.MilkRunCustomerReq inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public MilkRunCustomerItemDataBoundList getMilkRunCustomerItemDataBoundData(MilkRunCustomerRequestVM.MilkRunCustomerReqItemDataBound inputParameter)
        {
            return Execute<MilkRunCustomerItemDataBoundList>(inputParameter);
        }

        public ErrorModelcs MilkRunCustomerSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqSubmit inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs MilkRunCustomerUpdateData(MilkRunCustomerRequestVM.MilkRunCustomerReqUpdate inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// MilkRunCustomerSubmitData and MilkRunCustomerBtnSubmitData take different request types,
        /// so the method a caller picks decides which request object Execute receives.
        /// </summary>
        public ErrorModelcs MilkRunCustomerBtnSubmitData(MilkRunCustomerRequestVM.MilkRunCustomerReqBtnSubmit inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
