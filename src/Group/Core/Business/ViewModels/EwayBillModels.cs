/*
 * Twenty-five DataTable subclasses, none adding columns, properties or methods, so every one
 * behaves as a plain DataTable whose schema is set by whatever code fills it. They exist as
 * separate types only, which means a signature naming one rejects any sibling at compile time.
 */
using System.Data;

namespace EVDARIA.Group.Core.Business.ViewModels
{
    public class CnsOnlineModel : DataTable
    {
    }

    public class CreditCheckModel : DataTable
    {
    }

    public class CreditDataModel : DataTable
    {
    }

    public class CreditPolicyAppModel : DataTable
    {
    }

    public class DlyBrnModel : DataTable
    {
    }

    public class EWayBillModel : DataTable
    {
    }

    public class EncryptDecryptModel : DataTable
    {
    }

    public class EwayBillCutomerWeightModel : DataTable
    {
    }

    public class EwayBillGoodCodePassModel : DataTable
    {
    }

    public class EwayBillKamDetailsModel : DataTable
    {
    }

    public class EwayBillOtherChargesModel : DataTable
    {
    }

    public class FetchRateModel : DataTable
    {
    }

    public class GST_RateModel : DataTable
    {
    }

    public class GetCneeModel : DataTable
    {
    }

    public class GetCnorModel : DataTable
    {
    }

    public class InsuranceMastModel : DataTable
    {
    }

    public class ItemDataModel : DataTable
    {
    }

    public class KAMCreditDataModel : DataTable
    {
    }

    public class MROnlineModel : DataTable
    {
    }

    public class OtherCUSTModel : DataTable
    {
    }

    public class SaarcCUSTModel : DataTable
    {
    }

    public class TRDAYModel : DataTable
    {
    }

    public class TownModel : DataTable
    {
    }

    public class UOMModel : DataTable
    {
    }

    /// <summary>
    /// Despite the lower-case name and its likeness to GetCneeModel, this is an unrelated type;
    /// neither converts to the other.
    /// </summary>
    public class getCneeDistModel : DataTable
    {
    }
}
