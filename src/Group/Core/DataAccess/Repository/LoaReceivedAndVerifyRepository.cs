/*
 * Routes each LoaReceivedAndVerify request object to the inherited Execute<T>, where the type
 * argument fixes the shape of the result. The LoaNo and mail lookups return typed lists, the
 * verify action returns ErrorModelcs, and the Excel, courier and save calls return DataTable. This
 * class has no validation, state or exception handling.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoaReceivedAndVerifyLoaNoVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class LoaReceivedAndVerifyRepository : GenericRepository, ILoaReceivedAndVerifyRepository
    {
        public LoaReceivedAndVerifyRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public LoaReceivedAndVerifyLoaNoList getLoaReceivedAndVerifyLoaNoDtails(LoaReceivedAndVerifyReqLoaNo inputParameter)
        {
            return Execute<LoaReceivedAndVerifyLoaNoList>(inputParameter);
        }

        public ErrorModelcs LoaReceivedAndVerifyBtnVerifiedData(LoaReceivedAndVerifyBtnVerified inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// The request type is written with its namespace path and has the same simple name as this
        /// method.
        /// </summary>
        public DataTable LoaReceivedAndVerifyExcelData(Common.RequestModel.LoaReceivedAndVerifyRequestVM.LoaReceivedAndVerifyExcelData inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable LoaReceivedAndVerifyCourierData(LoaReceivedAndVerifyReqCourier inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Unlike the verify action, the save call returns a DataTable rather than an ErrorModelcs,
        /// so callers get rows back instead of an error model.
        /// </summary>
        public DataTable LoaReceivedAndVerifySaveData(LoaReceivedAndVerifyReqSave inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public LoaReceivedAndVerifyGetMailList getLoaReceivedAndVerifyMailDtails(LoaReceivedAndVerifyReqMail inputParameter)
        {
            return Execute<LoaReceivedAndVerifyGetMailList>(inputParameter);
        }
    }
}
