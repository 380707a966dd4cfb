/*
 * Repository for bill submission in which each method forwards its own dedicated request type to
 * the inherited Execute and returns the result as the declared response type. Unlike the BRSOnline
 * repository, no two methods here share a request type. Lookups return named list classes, while
 * the save method returns ErrorModelcs.
 */
using EVDARIA.Group.Common.RequestModel.BillSubmisionRequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillSubmisionResponseVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class BillSubmisionRepository : GenericRepository, IBillSubmisionRepository
    {
        /// <summary>
        /// Passes the concrete UnitOfWork unchanged to the base repository.
        /// </summary>
        public BillSubmisionRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public BillSubmisionResponseVM_List getBillSubmisionRequestModel_GetBranch(BillSubmisionRequestModel_GetBranch inputParameter)
        {
            return Execute<BillSubmisionResponseVM_List>(inputParameter);
        }

        public BillSubmisionResponseVM_GetCustDtldatalist getBillSubmisionRequestModel_GetCustcode(BillSubmisionRequestModel_GetCustcode inputParameter)
        {
            return Execute<BillSubmisionResponseVM_GetCustDtldatalist>(inputParameter);
        }

        /// <summary>
        /// Its return type BillSubmision_GetCustCodeContactDtl has no List suffix, unlike the other
        /// response types in this class.
        /// </summary>
        public BillSubmision_GetCustCodeContactDtl getBillSubmisionRequestModel_GetCustcodeContactDtl(BillSubmisionRequestModel_GetCustcodeContactDtl inputParameter)
        {
            return Execute<BillSubmision_GetCustCodeContactDtl>(inputParameter);
        }

        public BillSubmisionResponseVM_GetBillDtldatalist getBillSubmisionRequestModel_GetBilldtl(BillSubmisionRequestModel_GetBilldtl inputParameter)
        {
            return Execute<BillSubmisionResponseVM_GetBillDtldatalist>(inputParameter);
        }

        public BillSubmisionResponseVM_ANXRDTLdatalist getBillSubmisionRequestModel_GET_ANXRDTL(BillSubmisionRequestModel_GET_ANXRDTL inputParameter)
        {
            return Execute<BillSubmisionResponseVM_ANXRDTLdatalist>(inputParameter);
        }

        /// <summary>
        /// Despite the get prefix, this returns ErrorModelcs rather than data, which matches the
        /// save request type it forwards.
        /// </summary>
        public ErrorModelcs getBillSubmisionRequestModel_Save(BillSubmisionRequestModel_Save inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
