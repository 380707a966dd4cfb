/*
 * Declares one call that returns the CNS-wise report rows as a DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ICnsWiseAllReportService
    {
        DataTable getCnsWiseAllReportShowData(CnsWiseAllReportShowRequestVM inputParameter);
    }
}
