/*
 * Passes each LCLFinalPayment request object unchanged to the inherited Execute<T>, and the type
 * argument sets what comes back: a typed list, a DataTable or an ErrorModelcs. The class adds no
 * fields, checks or error handling. A null request or a failed call is therefore handled only by
 * GenericRepository and the UnitOfWork given to its constructor. No method here depends on another
 * having been called first.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentAccountCodeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentBindDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentCheckBoxVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentLoadDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LCLFinalPaymentgetSupplierInvoiceDetailVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class LCLFinalPaymentRepository : GenericRepository, ILCLFinalPaymentRepository
    {
        public LCLFinalPaymentRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public LCLFinalPaymentLoadDataList LCLFinalPaymentLoadDataList(LCLFinalPaymentLoadDataRequestVM inputParameter)
        {
            return Execute<LCLFinalPaymentLoadDataList>(inputParameter);
        }

        /// <summary>
        /// LCLFinalPaymentTdsData and LCLFinalPaymentSaveData both return ErrorModelcs, so callers
        /// read the outcome from that object. Nothing is caught or rethrown in this class.
        /// </summary>
        public ErrorModelcs LCLFinalPaymentTdsData(LCLFinalPaymentTdsDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public ErrorModelcs LCLFinalPaymentSaveData(LCLFinalPaymentSaveDataRequestVM inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// A DataTable has no column types at compile time, so callers must read columns by name
        /// and cast them.
        /// </summary>
        public DataTable LCLFinalPaymentShowDataList(LCLFinalPaymentShowDataRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public LCLFinalPaymentCheckBoxList LCLFinalPaymentCheckBoxList(LCLFinalPaymentCheckBoxRequestVM inputParameter)
        {
            return Execute<LCLFinalPaymentCheckBoxList>(inputParameter);
        }

        /// <summary>
        /// Takes the same LCLFinalPaymentCheckBoxRequestVM as LCLFinalPaymentCheckBoxList. The two
        /// calls differ only in the type argument passed to Execute.
        /// </summary>
        public LCLFinalPaymentBindDataList LCLFinalPaymentBindDataList(LCLFinalPaymentCheckBoxRequestVM inputParameter)
        {
            return Execute<LCLFinalPaymentBindDataList>(inputParameter);
        }

        public LCLFinalPaymentAccountCodeList LCLFinalPaymentAccountCodeList(LCLFinalPaymentAccountCodeRequestVM inputParameter)
        {
            return Execute<LCLFinalPaymentAccountCodeList>(inputParameter);
        }

        public LCLFinalPaymentgetSupplierInvoiceDetailList LCLFinalPaymentgetSupplierInvoiceDetailList(LCLFinalPaymentgetSupplierInvoiceDetailRequestVM inputParameter)
        {
            return Execute<LCLFinalPaymentgetSupplierInvoiceDetailList>(inputParameter);
        }

        public DataTable LCLFinalPaymentPopUpDataList(LCLFinalPaymentPopUpDataListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable LCLFinalPaymentTdsDataList(LCLFinalPaymentTdsDataListRequestVM inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }
    }
}
