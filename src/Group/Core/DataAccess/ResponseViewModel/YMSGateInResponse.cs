/*
 * Four empty DataTable subclasses; each is a plain DataTable under its own type name, with columns
 * set by whatever fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSGateInResponseModel
{
    public class YMSGateInCityList : DataTable
    {
    }

    public class YMSGateInCommodityList : DataTable
    {
    }

    public class YMSGateInContainerList : DataTable
    {
    }

    public class YMSGateInCustomerYardTerminalList : DataTable
    {
    }
}
