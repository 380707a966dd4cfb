/*
 * Single read returning an untyped DataTable for LCLPrintingShowRequestVM; consumers read its
 * columns by name.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ILCLPrintingRepository
    {
        DataTable getLCLPrintingShowData(LCLPrintingShowRequestVM inputParameter);
    }
}
