/*
 * Declares the PIS contract: six typed list reads for account numbers, bank codes, bank details,
 * cheques, customers and show data, a single PISRefnoData read, and a save.
 */
using EVDARIA.Group.Common.RequestModel.PISRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISDataVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface IPISRepository
    {
        PISAccountNoDataList GetPISAccountNos(PISAccountNo pISAccountNo);
        PISBankCodeDataList GetPISBankCodes(PISBankCode pISBankCode);
        PISBankDtlDataList GetPISBankDetails(PISBankDtl pISBankDtl);
        PISChequeDataList GetPISChequeDetail(PISChequeDetail pISChequeDetail);
        PISCustomersDataList GetPISCustomers(PISCustomers pISCustomers);
        PISShowDataList GetPISDataShow(PISShow pISShow);
        PISRefnoData GetPISRefno(PISRefno pISRefno);
        /// <summary>
        /// ErrorModelcs is written fully qualified because this file does not import the
        /// ResponseViewModel namespace.
        /// </summary>
        EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs SavePIS(PISSave pISSave);
    }
}
