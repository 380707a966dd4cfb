/*
 * Maps five PickUpSheetPrinting steps onto GenericRepository's Execute<T>: branch lookup, customer
 * details, pick details, pickup printing and MRN printing. Each method has its own request and
 * result type, and all return typed lists, so none returns a DataTable or ErrorModelcs. The class
 * has no fields, and the UnitOfWork goes only to the base constructor. Execute alone decides what
 * happens on a null or failing request.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingCustomerDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingGetBranchVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPickDetailsVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintMrnVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PickUpSheetPrintingPrintPickupVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class PickUpSheetPrintingRepository : GenericRepository, IPickUpSheetPrintingRepository
    {
        public PickUpSheetPrintingRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public PickUpSheetPrintingGetBranchList PickUpSheetPrintingGetBranchList(PickUpSheetPrintingGetBranchRequestVM inputParameter)
        {
            return Execute<PickUpSheetPrintingGetBranchList>(inputParameter);
        }

        public PickUpSheetPrintingCustomerDetailsList PickUpSheetPrintingCustomerDetailsList(PickUpSheetPrintingCustomerDetailsRequestVM inputParameter)
        {
            return Execute<PickUpSheetPrintingCustomerDetailsList>(inputParameter);
        }

        public PickUpSheetPrintingPickDetailsList PickUpSheetPrintingPickDetailsList(PickUpSheetPrintingPickDetailsRequestVM inputParameter)
        {
            return Execute<PickUpSheetPrintingPickDetailsList>(inputParameter);
        }

        /// <summary>
        /// This printing method only fetches a typed list, and no output is written in this class.
        /// </summary>
        public PickUpSheetPrintingPrintPickupList PickUpSheetPrintingPrintPickupList(PickUpSheetPrintingPrintPickupRequestVM inputParameter)
        {
            return Execute<PickUpSheetPrintingPrintPickupList>(inputParameter);
        }

        /// <summary>
        /// Uses its own PickUpSheetPrinting MRN list type, separate from
        /// MenifestReportPrintMrnList, so changing one type leaves the other alone.
        /// </summary>
        public PickUpSheetPrintingPrintMrnList PickUpSheetPrintingPrintMrnList(PickUpSheetPrintingPrintMrnRequestVM inputParameter)
        {
            return Execute<PickUpSheetPrintingPrintMrnList>(inputParameter);
        }
    }
}
