/*
 * Single-method repository that forwards a BillRegisterPrintingRequestVM to the inherited Execute
 * and returns a BillRegisterPrintingCBSDtlList.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillRegisterPrintingVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class BillRegisterPrintingRepository : GenericRepository, IBillRegisterPrintingRepository
    {
        /// <summary>
        /// Passes the concrete UnitOfWork unchanged to the GenericRepository constructor.
        /// </summary>
        public BillRegisterPrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public BillRegisterPrintingCBSDtlList getBillRegisterPrintingCBSDtlData(BillRegisterPrintingRequestVM inputParameter)
        {
            return Execute<BillRegisterPrintingCBSDtlList>(inputParameter);
        }
    }
}
