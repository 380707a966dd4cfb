/*
 * Declares show and excel queries that take the same MiscReportsShowDataRequestVM and both return
 * a DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IMiscReportsService
    {
        DataTable MiscReportsShowData(MiscReportsShowDataRequestVM inputParameter);
        DataTable MiscReportsExcelData(MiscReportsShowDataRequestVM inputParameter);
    }
}
