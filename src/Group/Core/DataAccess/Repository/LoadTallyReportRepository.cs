/*
 * Exposes six LoadTallyReport queries as one-line calls to GenericRepository's Execute<T>. Each
 * method has its own request type and its own typed list result, so no two methods share either.
 * The class holds no fields, and the UnitOfWork passed in goes straight to the base constructor.
 * How a null or failing request is treated is decided by Execute alone.
 */
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportCustCodeChangeVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportExcelDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportLoadDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMenifestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis1VM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.LoadTallyReportMis2VM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class LoadTallyReportRepository : GenericRepository, ILoadTallyReportRepository
    {
        public LoadTallyReportRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public LoadTallyReportLoadDataList LoadTallyReportLoadDataList(LoadTallyReportLoadDataRequestVM inputParameter)
        {
            return Execute<LoadTallyReportLoadDataList>(inputParameter);
        }

        public LoadTallyReportCustCodeChangeList LoadTallyReportCustCodeChangeList(LoadTallyReportCustCodeChangeRequestVM inputParameter)
        {
            return Execute<LoadTallyReportCustCodeChangeList>(inputParameter);
        }

        public LoadTallyReportMenifestList LoadTallyReportMenifestList(LoadTallyReportMenifestRequestVM inputParameter)
        {
            return Execute<LoadTallyReportMenifestList>(inputParameter);
        }

        /// <summary>
        /// Mis1 and Mis2 use separate request and result types, so a change to one does not carry
        /// over to the other.
        /// </summary>
        public LoadTallyReportMis1List LoadTallyReportMis1List(LoadTallyReportMis1RequestVM inputParameter)
        {
            return Execute<LoadTallyReportMis1List>(inputParameter);
        }

        public LoadTallyReportMis2List LoadTallyReportMis2List(LoadTallyReportMis2RequestVM inputParameter)
        {
            return Execute<LoadTallyReportMis2List>(inputParameter);
        }

        /// <summary>
        /// The Excel data comes back as a typed list. This differs from MiscReportsExcelData and
        /// LoaReceivedAndVerifyExcelData, which return DataTable.
        /// </summary>
        public LoadTallyReportExcelDataList LoadTallyReportExcelDataList(LoadTallyReportExcelDataRequestVM inputParameter)
        {
            return Execute<LoadTallyReportExcelDataList>(inputParameter);
        }
    }
}
