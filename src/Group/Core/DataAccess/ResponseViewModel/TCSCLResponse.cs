/*
 * Wraps one empty DataTable subclass in each member-less outer class, and the wrapper qualifies
 * the nested name. The nested names do not always follow their wrapper's stem, so each has to be
 * written as declared.
 */
using System.Data;

namespace EVDARIA.Group.Core.DataAccess.ResponseViewModel
{
    /// <summary>
    /// LHPTdsrateVM does not share the TCSCL prefix of the other wrappers here.
    /// </summary>
    public class LHPTdsrateVM
    {
        public class LHPTdsrateList : DataTable
        {
        }
    }

    public class TCSCLCnsDtlVM
    {
        public class TCSCLCnsDtlList : DataTable
        {
        }
    }

    public class TCSCLDTLClnDataVM
    {
        public class TCSCLDTLClnDataList : DataTable
        {
        }
    }

    /// <summary>
    /// The wrapper says DTLDCOL, but the nested table is TCSCLDCOLLList, so the full name is
    /// TCSCLDTLDCOLVM.TCSCLDCOLLList.
    /// </summary>
    public class TCSCLDTLDCOLVM
    {
        public class TCSCLDCOLLList : DataTable
        {
        }
    }

    /// <summary>
    /// The nested table is TCSCLDTLDDLList, which is shorter than the wrapper's DDLY stem.
    /// </summary>
    public class TCSCLDTLDDLYVM
    {
        public class TCSCLDTLDDLList : DataTable
        {
        }
    }

    public class TCSCLDTLDataVM
    {
        public class TCSCLDTLDataList : DataTable
        {
        }
    }

    public class TCSCLDTLHandlingVM
    {
        public class TCSCLDTLHandlingList : DataTable
        {
        }
    }

    public class TCSCLPenaltyVM
    {
        public class TCSCLPenaltyList : DataTable
        {
        }
    }

    public class TCSCLRateVM
    {
        public class TCSCLRateList : DataTable
        {
        }
    }

    public class TCSCLTcsNoVM
    {
        public class TCSCLTcsNoList : DataTable
        {
        }
    }
}
