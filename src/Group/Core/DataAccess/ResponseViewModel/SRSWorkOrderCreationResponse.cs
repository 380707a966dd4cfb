/*
 * Declares seven empty DataTable subclasses in one namespace. SWOCBatteryData lacks the List
 * suffix of its siblings but behaves the same way.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRSWorkOrderCreationDataVM
{
    public class SWOCJobDataList : DataTable
    {
    }

    public class SWOCLorryDataList : DataTable
    {
    }

    public class SWOCVendorDataList : DataTable
    {
    }

    public class SWOCItemDataList : DataTable
    {
    }

    public class SWOCBatteryData : DataTable
    {
    }

    public class SWOCTyreDataList : DataTable
    {
    }

    public class SWOCSaveDataList : DataTable
    {
    }
}
