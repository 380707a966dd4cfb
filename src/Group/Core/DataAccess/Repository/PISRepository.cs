/*
 * Forwards each PIS request to GenericRepository's Execute<T>. It gets typed results for account
 * numbers, bank codes, bank details, cheques, customers, show data and the reference number, and
 * an ErrorModelcs for saving. GetPISRefno asks for a single PISRefnoData rather than a list.
 */
using EVDARIA.Group.Common.RequestModel.PISRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PISRepository : GenericRepository, IPISRepository
    {
        public PISRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PISAccountNoDataList GetPISAccountNos(PISAccountNo pISAccountNo)
        {
            return Execute<PISAccountNoDataList>(pISAccountNo);
        }

        public PISBankCodeDataList GetPISBankCodes(PISBankCode pISBankCode)
        {
            return Execute<PISBankCodeDataList>(pISBankCode);
        }

        public PISBankDtlDataList GetPISBankDetails(PISBankDtl pISBankDtl)
        {
            return Execute<PISBankDtlDataList>(pISBankDtl);
        }

        public PISChequeDataList GetPISChequeDetail(PISChequeDetail pISChequeDetail)
        {
            return Execute<PISChequeDataList>(pISChequeDetail);
        }

        public PISCustomersDataList GetPISCustomers(PISCustomers pISCustomers)
        {
            return Execute<PISCustomersDataList>(pISCustomers);
        }

        public PISShowDataList GetPISDataShow(PISShow pISShow)
        {
            return Execute<PISShowDataList>(pISShow);
        }

        /// <summary>
        /// The result is a single object, so callers get no collection to iterate.
        /// </summary>
        public PISRefnoData GetPISRefno(PISRefno pISRefno)
        {
            return Execute<PISRefnoData>(pISRefno);
        }

        /// <summary>
        /// ErrorModelcs is written with its full namespace because this file imports only the
        /// PISDataVM sub-namespace of ResponseViewModel, not ResponseViewModel itself.
        /// </summary>
        public EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs SavePIS(PISSave pISSave)
        {
            return Execute<EVDARIA.Group.Core.DataAccess.ResponseViewModel.ErrorModelcs>(pISSave);
        }
    }
}
