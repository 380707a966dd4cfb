/*
 * Declares a print check that returns ErrorModelcs and a show-data query that returns a DataTable,
 * each with its own request model from LHCPrintingRequestVM.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.LHCPrintingRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ILHCPrintingService
    {
        ErrorModelcs getLHCPrintingPrintCheck(LHCPrintingRequestPrintCheck inputParameter);
        DataTable getLHCPrintingShowData(LHCPrintingRequestShowData inputParameter);
    }
}
