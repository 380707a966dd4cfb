/*
 * Declares LOA receipt and verification operations: a LOA-number lookup and mail details as typed
 * lists, a verify action that returns ErrorModelcs, and excel, courier and save calls that return
 * DataTables.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.LoaReceivedAndVerifyRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoaReceivedAndVerifyLoaNoVM;

namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface ILoaReceivedAndVerifyService
    {
        LoaReceivedAndVerifyLoaNoList getLoaReceivedAndVerifyLoaNoDtails(LoaReceivedAndVerifyReqLoaNo inputParameter);
        ErrorModelcs LoaReceivedAndVerifyBtnVerifiedData(LoaReceivedAndVerifyBtnVerified inputParameter);
        /// <summary>
        /// The request type has the same name as the method, LoaReceivedAndVerifyExcelData.
        /// </summary>
        DataTable LoaReceivedAndVerifyExcelData(LoaReceivedAndVerifyExcelData inputParameter);
        DataTable LoaReceivedAndVerifyCourierData(LoaReceivedAndVerifyReqCourier inputParameter);
        /// <summary>
        /// Unlike the verify action, the save returns a DataTable rather than ErrorModelcs.
        /// </summary>
        DataTable LoaReceivedAndVerifySaveData(LoaReceivedAndVerifyReqSave inputParameter);
        LoaReceivedAndVerifyGetMailList getLoaReceivedAndVerifyMailDtails(LoaReceivedAndVerifyReqMail inputParameter);
    }
}
