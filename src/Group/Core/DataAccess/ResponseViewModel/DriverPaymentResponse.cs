/*
 * Declares five empty DataTable subclasses, each in its own namespace. Because none defines
 * columns, reading a column that the filler did not add, by name through the DataRow indexer,
 * throws ArgumentException instead of failing at compile time.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBankCodeVM
{
    public class DriverPaymentBankCodeList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentBindGridDataVM
{
    public class DriverPaymentBindGridDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentDrpBranchVM
{
    public class DriverPaymentDrpBranchList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentExportDataVM
{
    public class DriverPaymentExportDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DriverPaymentPayModeVM
{
    public class DriverPaymentPayModeList : DataTable
    {
    }
}
