/*
 * Backs the SRS item master with a page load, an item group code change, a save, show and export
 * of update data, and a group code show. Each hands its input to the inherited Execute<T>, and the
 * class keeps no state of its own.
 */
using EVDARIA.Group.Common.RequestModel.SrsItemMasterRequestVM;
using EVDARIA.Group.Core.BaseRepositories.GenericRepository;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SrsItemMasterVM;

namespace EVDARIA.Group.Core.DataAccess.Repository
{
    public class SrsItemMasterRepository : GenericRepository, ISrsItemMasterRepository
    {
        public SrsItemMasterRepository(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// With no input to pass, this method hands Execute an anonymous object with no properties
        /// instead of null, so Execute still receives a non-null argument.
        /// </summary>
        public SrsItemMasterPageLoad SrsItemMasterPageLoad()
        {
            return Execute<SrsItemMasterPageLoad>(new {  });
        }

        public SrsItemMasterOnItemGrpCode SrsItemMasterOnChangeItemGrpCode(SrsItemMasterRequestOnItemGrpCode inputparameter)
        {
            return Execute<SrsItemMasterOnItemGrpCode>(inputparameter);
        }

        /// <summary>
        /// The save returns ErrorModelcs, the status type shared with saves in the other
        /// repositories.
        /// </summary>
        public ErrorModelcs SrsItemMasterOnSave(SrsItemMasterRequestOnSave inputparameter)
        {
            return Execute<ErrorModelcs>(inputparameter);
        }

        public SrsItemMasterUpdShowData SrsItemMasterOnChangeUpdShowData(SrsItemMasterUpdateShowDataMethod inputparameter)
        {
            return Execute<SrsItemMasterUpdShowData>(inputparameter);
        }

        public SrsItemMasterUpdExportData SrsItemMasterOnChangeUpdExportData(SrsItemMasterUpdateExportDataMethod inputparameter)
        {
            return Execute<SrsItemMasterUpdExportData>(inputparameter);
        }

        public SrsItemMasterGroupCodeShow SrsItemMasterGroupCodeShow(SrsItemMasterGroupCodeShowMethod inputparameter)
        {
            return Execute<SrsItemMasterGroupCodeShow>(inputparameter);
        }
    }
}
