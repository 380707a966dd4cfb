/*
 * The show and excel reads both take MiscReportsShowDataRequestVM and return DataTables, so one
 * request object can serve both.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IMiscReportsRepository
    {
        DataTable MiscReportsShowData(MiscReportsShowDataRequestVM inputParameter);
        DataTable MiscReportsExcelData(MiscReportsShowDataRequestVM inputParameter);
    }
}
