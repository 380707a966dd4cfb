/*
 * Repository for bill printing, where each method passes its request object to the inherited
 * Execute and returns the result under its declared type. Two methods return a plain DataTable
 * instead of a named list, so their columns are known only at runtime. The update method returns
 * ErrorModelcs rather than data.
 */
using EVDARIA.Group.Common.RequestModel.BillPrintRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillPrintVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class BillPrintRepository : GenericRepository, IBillPrintRepository
    {
        /// <summary>
        /// Passes the concrete UnitOfWork unchanged to the base repository.
        /// </summary>
        public BillPrintRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Returns ErrorModelcs instead of rows, unlike the getters in this class.
        /// </summary>
        public ErrorModelcs BillPrintForCALLARELUpdateBtn(BillPrintForCALLARELUpdateBtnreq inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public BillPrintForCALLARELBillDtlList getBillPrintForCALLARELBillDtlData(BillPrintForCALLARELBillDtlreq inputParameter)
        {
            return Execute<BillPrintForCALLARELBillDtlList>(inputParameter);
        }

        public BillPrintForCALLARELCustList getBillPrintForCALLARELCustData(BillPrintForCALLARELCustreq inputParameter)
        {
            return Execute<BillPrintForCALLARELCustList>(inputParameter);
        }

        /// <summary>
        /// Returns an untyped DataTable, so callers access columns by name with no compile-time
        /// check.
        /// </summary>
        public System.Data.DataTable getBillPrintForSCSIRNDtlData(BillPrintForSCSIRNDtlreq inputParameter)
        {
            return Execute<System.Data.DataTable>(inputParameter);
        }

        public BillPrintForSCSPODtlList getBillPrintForSCSPODtlData(BillPrintForSCSPODtlreq inputParameter)
        {
            return Execute<BillPrintForSCSPODtlList>(inputParameter);
        }

        /// <summary>
        /// Also untyped: a plain DataTable whose columns aren't fixed by any response class here.
        /// </summary>
        public System.Data.DataTable getBillPrintForCALLARELGridtlData(BillPrintForCALLARELGridBindreq inputParameter)
        {
            return Execute<System.Data.DataTable>(inputParameter);
        }

        /// <summary>
        /// The method and its return type share the name BillPrintForCALLARELQuery; as Execute's
        /// type argument, the name resolves to the type.
        /// </summary>
        public BillPrintForCALLARELQuery BillPrintForCALLARELQuery(BillPrintForCALLARELQueryreq inputParameter)
        {
            return Execute<BillPrintForCALLARELQuery>(inputParameter);
        }
    }
}
