/*
 * Declares empty DataTable subclasses. Three are in the parent namespace: CreditPolicyApp and
 * EncryptDecryptVM derive directly, and EWayBill is nested inside EWayBillVM. The rest sit each
 * alone in its own sub-namespace. None adds members, so every type behaves as a bare DataTable
 * whose columns come from the code that fills it.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    /// <summary>
    /// Derives from DataTable directly rather than through a wrapper, so it is named without an
    /// outer class, unlike EWayBillVM.EWayBill.
    /// </summary>
    public class CreditPolicyApp : DataTable
    {
    }

    /// <summary>
    /// EWayBillVM has no members of its own; code has to write EWayBillVM.EWayBill to reach the
    /// table.
    /// </summary>
    public class EWayBillVM
    {
        public class EWayBill : DataTable
        {
        }
    }

    /// <summary>
    /// Despite the VM suffix this is itself a DataTable, not a wrapper, and it adds no encryption
    /// or decryption logic; it only holds whatever rows are loaded into it.
    /// </summary>
    public class EncryptDecryptVM : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CnsOnlineVM
{
    /// <summary>
    /// Because the class defines no columns, reading a column by name that the loader did not add
    /// throws ArgumentException from the DataRow indexer, so consumers depend on the query's result
    /// shape.
    /// </summary>
    public class CnsOnlineList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditCheckVM
{
    public class CreditCheckList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditDataVM
{
    public class CreditDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.CreditPolicyOS
{
    /// <summary>
    /// The namespace CreditPolicyOS has no VM suffix, unlike its neighbours, so its using directive
    /// has to be written exactly this way.
    /// </summary>
    public class CreditPolicyOSList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.DlyBrnVM
{
    public class DlyBrnList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillCutomerWeightVM
{
    public class EwayBillCutomerWeightList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillGoodCodePassVM
{
    public class EwayBillGoodCodePassList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillKamDetailsVM
{
    public class EwayBillKamDetailsList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.EwayBillOtherChargesVM
{
    public class EwayBillOtherChargesList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.FetchRateVM
{
    public class FetchRateList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GST_RateVM
{
    public class GST_RateList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCneeVM
{
    /// <summary>
    /// GetCneeVMList and GetCnorVMList are distinct types, so a method typed for one will not
    /// accept the other even when their columns match.
    /// </summary>
    public class GetCneeVMList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.GetCnorVM
{
    public class GetCnorVMList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.InsuranceMastVM
{
    public class InsuranceMastList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.ItemDataVM
{
    public class ItemDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.KAMCreditDataVM
{
    public class KAMCreditDataList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.MROnlineVM
{
    public class MROnlineList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.OtherCUSTVM
{
    public class OtherCUSTList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.SaarcCUSTVM
{
    public class SaarcCUSTList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.TRDAYVM
{
    /// <summary>
    /// The trailing underscore is part of the type name TRDAYS_ and must be written as is.
    /// </summary>
    public class TRDAYS_ : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.TownVM
{
    public class TownVMList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.UOMVM
{
    public class UOMList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.WhatsAppCustData
{
    /// <summary>
    /// WhatsAppCustData names the namespace here, not a type; the table type is WhatsAppCustList.
    /// </summary>
    public class WhatsAppCustList : DataTable
    {
    }
}

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel.getCneeDistVM
{
    /// <summary>
    /// The namespace getCneeDistVM starts with a lower-case g; C# names are case-sensitive, so a
    /// using directive for GetCneeDistVM would not find this type.
    /// </summary>
    public class GetCneeDistData : DataTable
    {
    }
}
