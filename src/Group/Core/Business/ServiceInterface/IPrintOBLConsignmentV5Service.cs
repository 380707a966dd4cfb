/*
 * Declares one show-data query that takes PrintOBLConsignmentV5ShowDataRequestVM and returns a
 * DataTable.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IPrintOBLConsignmentV5Service
    {
        DataTable PrintOBLConsignmentV5ShowData(PrintOBLConsignmentV5ShowDataRequestVM inputParameter);
    }
}
