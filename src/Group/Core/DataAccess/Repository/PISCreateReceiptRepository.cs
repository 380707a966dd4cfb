/*
 * Wraps three PISCreateReceipt calls around the inherited Execute<T>. Two lookups return typed
 * lists, and a save takes a PISCreateReceiptSaveList and returns an ErrorModelcs. The class keeps
 * no state of its own, so this code does not require the lookups and the save to be called in any
 * particular order.
 */
using EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PISCreateReceiptRepository : GenericRepository, IPISCreateReceiptRepository
    {
        public PISCreateReceiptRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PISCreateReceiptAcntrDataList GetPISCreateReceiptAcntrData(PISCreateReceiptAcntr pISCreateReceiptAcntr)
        {
            return Execute<PISCreateReceiptAcntrDataList>(pISCreateReceiptAcntr);
        }

        public PISCreateReceiptDocDataList GetPISCreateReceiptDocData(PISCreateReceiptDoc pISCreateReceiptDoc)
        {
            return Execute<PISCreateReceiptDocDataList>(pISCreateReceiptDoc);
        }

        public ErrorModelcs PISCreateReceiptSaveData(PISCreateReceiptSaveList pISCreateReceiptSaveList)
        {
            return Execute<ErrorModelcs>(pISCreateReceiptSaveList);
        }
    }
}
