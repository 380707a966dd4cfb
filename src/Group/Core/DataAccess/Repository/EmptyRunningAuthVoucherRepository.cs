/*
 * Gives the voucher screens one method per query or action. Each method passes its request object
 * unchanged to the inherited generic Execute and returns what Execute produces for the chosen
 * result type. Lookups come back either as a DataTable or as a named list type, while SubmitCheck,
 * FinalSubmit and TEVAppRej come back as an ErrorModelcs. The class declares no fields, so the
 * calls do not depend on one another and can be made in any order. Any state they share lives in
 * the base class, built from the UnitOfWork.
 */
using System.Data;
using EVDARIA.Group.Common.RequestModel.EmptyRunningAuthVoucherRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EmptyRunningAuthVoucherDataVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    /// <summary>
    /// Implements IEmptyRunningAuthVoucherRepository purely by delegation. Adding a call means
    /// adding a request type, a result type and a one-line method that pairs them through Execute.
    /// </summary>
    public class EmptyRunningAuthVoucherRepository : GenericRepository, IEmptyRunningAuthVoucherRepository
    {
        /// <summary>
        /// Passes the caller's UnitOfWork straight to GenericRepository and stores nothing itself,
        /// so every bit of state these methods rely on sits in the base class.
        /// </summary>
        public EmptyRunningAuthVoucherRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Returns an untyped DataTable, so its column names and types are whatever Execute yields.
        /// Callers that read columns by name get no compile-time check. The same holds for every
        /// DataTable method in this class.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherBranchData(EmptyRunningAuthVoucherReqBranch inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Returns the named type EmptyRunningAuthVoucherRefNumberList rather than a DataTable, so
        /// callers work with typed members instead of looking up columns by name.
        /// </summary>
        public EmptyRunningAuthVoucherRefNumberList getEmptyRunningAuthVoucherRefNumber(EmptyRunningAuthVoucherReqRefNumber inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherRefNumberList>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherFleetNumerData(EmptyRunningAuthVoucherReqFleetNumber inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public EmptyRunningAuthVoucherShowDataList getEmptyRunningAuthVoucherShowData(EmptyRunningAuthVoucherReqShowData inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherShowDataList>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherNextBkgBranchData(EmptyRunningAuthVoucherReqNextBkgBranch inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherCityData(EmptyRunningAuthVoucherReqCity inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public EmptyRunningAuthVoucherEstimateList getEmptyRunningAuthVoucherEstimateData(EmptyRunningAuthVoucherReqEstimate inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherEstimateList>(inputParameter);
        }

        public EmptyRunningAuthVoucherDriverDataList getEmptyRunningAuthVoucherDriverData(EmptyRunningAuthVoucherReqDriver inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherDriverDataList>(inputParameter);
        }

        public EmptyRunningAuthVoucherTollList getEmptyRunningAuthVoucherTollData(EmptyRunningAuthVoucherReqToll inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherTollList>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherFuelBrnData(EmptyRunningAuthVoucherReqFuelBrn inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherFitnessAlertData(EmptyRunningAuthVoucherReqFitnessAlert inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherERAVAllowedData(EmptyRunningAuthVoucherReqERAVAllowed inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        /// <summary>
        /// Returns an ErrorModelcs instead of data. The request is not checked here, so a null
        /// request reaches Execute as it is.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherSubmitCheck(EmptyRunningAuthVoucherReqSubmitCheck inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        /// <summary>
        /// No state links this call to EmptyRunningAuthVoucherSubmitCheck at this layer. Any rule
        /// that the check must come before the final submit has to be kept by the caller.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherFinalSubmit(EmptyRunningAuthVoucherReqFinalSubmit inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public EmptyRunningAuthVoucherTEVVouApprovalList getEmptyRunningAuthVoucherTEVVouApproval(EmptyRunningAuthVoucherReqTEVVouApproval inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherTEVVouApprovalList>(inputParameter);
        }

        /// <summary>
        /// Like the two submit calls, this action reports its outcome only through the returned
        /// ErrorModelcs and passes its request on without validation.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherTEVAppRej(EmptyRunningAuthVoucherReqTEVAppRej inputParameter)
        {
            return Execute<ErrorModelcs>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherTollInfo(EmptyRunningAuthVoucherReqTollInfo inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherPREFIVETRIP(EmptyRunningAuthVoucherReqPREFIVETRIP inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherDistrictData(EmptyRunningAuthVoucherReqDistrict inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherPINCODEData(EmptyRunningAuthVoucherReqPINCODE inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public EmptyRunningAuthVoucherRateDSLList getEmptyRunningAuthVoucherVendorRateDSL(EmptyRunningAuthVoucherReqRateDSL inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherRateDSLList>(inputParameter);
        }

        public EmptyRunningAuthVoucherAppRejShowList getEmptyRunningAuthVoucherAppRejShowData(EmptyRunningAuthVoucherReqAppRejShowData inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherAppRejShowList>(inputParameter);
        }

        public DataTable getEmptyRunningAuthVoucherRefIdApprovalData(EmptyRunningAuthVoucherReqRefIdApproval inputParameter)
        {
            return Execute<DataTable>(inputParameter);
        }

        public EmptyRunningAuthVoucherAppRejMAILList getEmptyRunningAuthVoucherAppRejMAILData(EmptyRunningAuthVoucherReqMail inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherAppRejMAILList>(inputParameter);
        }

        /// <summary>
        /// The result type keeps its trailing 1 as declared. The interface method this implements
        /// must name the same return type for the class to compile.
        /// </summary>
        public EmptyRunningAuthVoucherDefInfoList1 getEmptyRunningAuthVoucherDefInfoData(EmptyRunningAuthVoucherDefInfo inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherDefInfoList1>(inputParameter);
        }

        public EmptyRunningAuthVoucherGetHappayInfo getEmptyRunningAuthVoucherDriverHappayCardInfo(EmptyRunningAuthVoucherHappayInfo inputParameter)
        {
            return Execute<EmptyRunningAuthVoucherGetHappayInfo>(inputParameter);
        }
    }
}
