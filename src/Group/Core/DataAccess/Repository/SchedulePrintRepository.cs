/*
 * Forwards voucher print, ITC register and schedule print requests to the inherited Execute<T> and
 * returns each result unchanged. Seven methods return SchedulePrintResponseVM_List, so the
 * schedule print page load, Acenter, branch data, the two Excel calls and GSTIN all share one
 * result shape. The ITC register work is split between getItc_Register_dataprocess, which returns
 * ErrorModelcs, and getItc_Registet_GetData, which returns ItcRegisterResponseVM_List. The class
 * keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.PolicyMasterRequestModel;
using EVDARIA.Group.Common.RequestModel.VouchePrintRequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.VoucherPrintResponseVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SchedulePrintRepository : GenericRepository, ISchedulePrintRepository
    {
        public SchedulePrintRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public VoucherPrintResponseVM_List getVoucherPrint_GetData(VouchePrintRequestModel_GetVoudata inputParameter)
        {
            return Execute<VoucherPrintResponseVM_List>(inputParameter);
        }

        public ErrorModelcs getItc_Register_dataprocess(Itc_Register_dataprocess inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// This method takes Schedule_print_getData, a schedule print request type, and returns the
        /// ITC register list.
        /// </summary>
        public ItcRegisterResponseVM_List getItc_Registet_GetData(Schedule_print_getData inputParameter)
        {
            return Execute<ItcRegisterResponseVM_List>(inputParameter);
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetPageload(Schedule_print_pageload inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetAcenter(Schedule_print_acenter inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetBrnData(Schedule_print_brndata inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }

        /// <summary>
        /// This method and getSchedulePrint_GetAccountExcel share the request type, the result type
        /// and the body. A change to Schedule_print_excel or to SchedulePrintResponseVM_List
        /// therefore reaches both.
        /// </summary>
        public SchedulePrintResponseVM_List getSchedulePrint_GetExcel(Schedule_print_excel inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetAccountExcel(Schedule_print_excel inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }

        public SchedulePrintResponseVM_List getSchedulePrint_GetGstin(Schedule_print_gstin inputParameter)
        {
            return Execute<SchedulePrintResponseVM_List>(inputParameter);
        }
    }
}
