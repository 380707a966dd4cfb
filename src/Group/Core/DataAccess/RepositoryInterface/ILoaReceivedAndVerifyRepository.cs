/*
 * Declares the LOA received and verify contract. It has a typed LoaNo details list and a verified
 * action returning ErrorModelcs. It also has DataTable reads for excel, courier and save data, and
 * a typed mail details list.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoaReceivedAndVerifyLoaNoVM;

namespace EVDARIA.Group.Core.DataAccess.RepositoryInterface
{
    public interface ILoaReceivedAndVerifyRepository
    {
        LoaReceivedAndVerifyLoaNoList getLoaReceivedAndVerifyLoaNoDtails(LoaReceivedAndVerifyReqLoaNo inputParameter);
        ErrorModelcs LoaReceivedAndVerifyBtnVerifiedData(LoaReceivedAndVerifyBtnVerified inputParameter);
        /// <summary>
        /// The request type here shares its exact name with the method and is written with its
        /// namespace path.
        /// </summary>
        DataTable LoaReceivedAndVerifyExcelData(Common.RequestModel.LoaReceivedAndVerifyRequestVM.LoaReceivedAndVerifyExcelData inputParameter);
        DataTable LoaReceivedAndVerifyCourierData(LoaReceivedAndVerifyReqCourier inputParameter);
        /// <summary>
        /// The save returns a DataTable rather than ErrorModelcs like the verified call, so its
        /// outcome is read from the returned rows.
        /// </summary>
        DataTable LoaReceivedAndVerifySaveData(LoaReceivedAndVerifyReqSave inputParameter);
        LoaReceivedAndVerifyGetMailList getLoaReceivedAndVerifyMailDtails(LoaReceivedAndVerifyReqMail inputParameter);
    }
}
