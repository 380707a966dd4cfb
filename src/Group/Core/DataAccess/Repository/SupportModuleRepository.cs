/*
 * Forwards support module requests to the inherited Execute<T>. The reads cover activities, user
 * details and access, table and column names, transactions, activity input, tickets and approval
 * lists. Several calls return ErrorModelcs instead of a list. Many of those carry the Get prefix
 * too, so the result type, not the name, tells them apart. No method checks or changes its input
 * or output, and the class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.SupportModuleRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SupportModuleVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SupportModuleRepository : GenericRepository, ISupportModuleRepository
    {
        public SupportModuleRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public GetactivityList GetActivity(SupportModuleActivity inputParameter)
        {
            return Execute<GetactivityList>(inputParameter);
        }

        /// <summary>
        /// GetActivity2 takes the same SupportModuleActivity request as GetActivity but asks
        /// Execute for GetactivityList2. One request object can therefore be sent to either method.
        /// </summary>
        public GetactivityList2 GetActivity2(SupportModuleActivity inputParameter)
        {
            return Execute<GetactivityList2>(inputParameter);
        }

        public GetUserDtlList GetUserDtl(SupportModuleUserDtl inputParameter)
        {
            return Execute<GetUserDtlList>(inputParameter);
        }

        public GetUserAccessDtlList GetUserAccessDtl(SupportModuleUserAccessDtl inputParameter)
        {
            return Execute<GetUserAccessDtlList>(inputParameter);
        }

        /// <summary>
        /// GetUserSave, GetTableSave, GetAddNewSave and GetPerformActSave all return ErrorModelcs
        /// despite the Get prefix, and each one takes its own request type.
        /// </summary>
        public ErrorModelcs GetUserSave(SupportModuleUserSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The request type is named SupportModulesTableNameFetch, with the plural, unlike the
        /// other request types here.
        /// </summary>
        public GetTableNameList GetTables(SupportModulesTableNameFetch inputParameter)
        {
            return Execute<GetTableNameList>(inputParameter);
        }

        public GetColumnNameList GetColumns(SupportModuleColumnfetch inputParameter)
        {
            return Execute<GetColumnNameList>(inputParameter);
        }

        public ErrorModelcs GetTableSave(SupportModuleTableSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs GetAddNewSave(SupportModuleAddNewSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs GetPerformActSave(SupportModulePerformActSave inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public GetTranShowList GetTranShow(SupportModuleTranShow inputParameter)
        {
            return Execute<GetTranShowList>(inputParameter);
        }

        public GetActivityInputList GetActivityInput(SupportModuleActivityInput inputParameter)
        {
            return Execute<GetActivityInputList>(inputParameter);
        }

        public GetFetchTicketList GetFetchTicket(SupportModuleFetchTicket inputParameter)
        {
            return Execute<GetFetchTicketList>(inputParameter);
        }

        public GetActivityAppShowList GetActivityAppShow(SupportModuleAppShow inputParameter)
        {
            return Execute<GetActivityAppShowList>(inputParameter);
        }

        public GetActivityAppSelList GetActivityAppSel(SupportModuleAppSel inputParameter)
        {
            return Execute<GetActivityAppSelList>(inputParameter);
        }

        /// <summary>
        /// The approve call also returns ErrorModelcs, like the save-named methods above.
        /// </summary>
        public ErrorModelcs GetSupportModuleAppApprove(SupportModuleAppApprove inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }
    }
}
