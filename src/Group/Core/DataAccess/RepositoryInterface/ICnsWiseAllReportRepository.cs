/*
 * Declares one read that returns the CNS-wise all-report show data as a DataTable built from a
 * single request.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ICnsWiseAllReportRepository
    {
        DataTable getCnsWiseAllReportShowData(CnsWiseAllReportShowRequestVM inputParameter);
    }
}
