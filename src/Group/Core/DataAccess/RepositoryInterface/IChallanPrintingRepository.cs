/*
 * Declares one read that returns challan printing show data as an untyped DataTable whose columns
 * the caller must know.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IChallanPrintingRepository
    {
        DataTable getChallanPrintingShowData(ChallanPrintingShowRequestVM inputParameter);
    }
}
