/*
 * Declares a single show-data query that takes a GeneratePrintOblMisShowDataRequestVM and returns
 * an untyped DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IGeneratePrintOblMisService
    {
        DataTable GeneratePrintOblMisShowData(GeneratePrintOblMisShowDataRequestVM inputParameter);
    }
}
