/*
 * Declares the data-access contract for the support module. It covers activity, user, user-access,
 * table, column, transaction, ticket and approval queries, each returning its own list type. It
 * also has five members that return ErrorModelcs. Every member takes a single request model from
 * SupportModuleRequestVM.
 */
using EVDARIA.Group.Common.RequestModel.SupportModuleRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SupportModuleVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ISupportModuleRepository
    {
        GetactivityList GetActivity(SupportModuleActivity inputParameter);
        /// <summary>
        /// Takes the same SupportModuleActivity input as GetActivity but returns GetactivityList2,
        /// so the two calls are not interchangeable for a caller expecting one list type.
        /// </summary>
        GetactivityList2 GetActivity2(SupportModuleActivity inputParameter);
        GetUserDtlList GetUserDtl(SupportModuleUserDtl inputParameter);
        GetUserAccessDtlList GetUserAccessDtl(SupportModuleUserAccessDtl inputParameter);
        /// <summary>
        /// Despite the Get prefix, this member and the table save, add-new save, perform-act save
        /// and approval members return ErrorModelcs, an outcome model, rather than a data list.
        /// </summary>
        ErrorModelcs GetUserSave(SupportModuleUserSave inputParameter);
        GetTableNameList GetTables(SupportModulesTableNameFetch inputParameter);
        GetColumnNameList GetColumns(SupportModuleColumnfetch inputParameter);
        ErrorModelcs GetTableSave(SupportModuleTableSave inputParameter);
        ErrorModelcs GetAddNewSave(SupportModuleAddNewSave inputParameter);
        ErrorModelcs GetPerformActSave(SupportModulePerformActSave inputParameter);
        GetTranShowList GetTranShow(SupportModuleTranShow inputParameter);
        GetActivityInputList GetActivityInput(SupportModuleActivityInput inputParameter);
        GetFetchTicketList GetFetchTicket(SupportModuleFetchTicket inputParameter);
        GetActivityAppShowList GetActivityAppShow(SupportModuleAppShow inputParameter);
        GetActivityAppSelList GetActivityAppSel(SupportModuleAppSel inputParameter);
        ErrorModelcs GetSupportModuleAppApprove(SupportModuleAppApprove inputParameter);
    }
}
