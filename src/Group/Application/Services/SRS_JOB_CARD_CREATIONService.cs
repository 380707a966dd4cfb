/*
 * Every method runs the same fixed sequence on one shared unit of work: it opens a connection,
 * passes the request object unchanged to the matching repository method, maps the returned value
 * to the response type, commits, and returns. The repository is taken from that same unit of work
 * once, in the constructor, so all calls on an instance go through one repository and one unit of
 * work. The three JFL methods differ in one way: they choose between two ways of opening the
 * connection based on the request's DivisionCode and Flag. Every other method opens it from the
 * division alone.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.SRS_JOB_CARD_CREATIONRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.SRS_JOB_CARD_CREATIONDataVM;
namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// Service over the job card repository. Each public method opens a connection for the
    /// request's division, runs one repository call, maps the result with AutoMapper, commits, and
    /// on any exception rolls back and rethrows the original
    /// exception unchanged.
    /// </summary>
    public class SRS_JOB_CARD_CREATIONService : ISRS_JOB_CARD_CREATIONService
    {
        /// <summary>
        /// Every method calls BeginCon (or BeginPostgreconn), Commit and Rollback on this one
        /// instance, and the repository field is obtained from it.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Resolved once in the constructor through GetRepository on the unit of work rather than
        /// per call, so every method uses this same repository object.
        /// </summary>
        private readonly ISRS_JOB_CARD_CREATIONRepository iSRS_JOB_CARD_CREATIONRepository;
        public SRS_JOB_CARD_CREATIONService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            iSRS_JOB_CARD_CREATIONRepository = _unitOfWork.GetRepository<ISRS_JOB_CARD_CREATIONRepository>();
        }
        public SRS_LorryDetailDataList GetSRSJobCardLorryDetail(SRS_LorryDetailRequestVM sRS_LorryDetailRequestVM)
        {
            try
            {
                // The connection is opened inside the try, so a failure while opening for this
                // division also reaches the catch and its Rollback.
                _unitOfWork.BeginCon(sRS_LorryDetailRequestVM.DivisionCode);
                // Mapping runs before Commit, so an AutoMapper failure on the repository result is
                // rolled back like a database error.
                var viewModelResult = _mapper.Map<SRS_LorryDetailDataList>(iSRS_JOB_CARD_CREATIONRepository.GetSRSJobCardLorryDetail(sRS_LorryDetailRequestVM));
                // If Commit itself throws, control goes to the catch, Rollback is called, and the
                // caller gets the exception, never a result.
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Same sequence as GetSRSJobCardLorryDetail. Only the request type, the repository method
        /// and the mapped type differ, and the same holds for the methods down to
        /// SaveSRSJobCardDetail.
        /// </summary>
        public SRS_PickupSheetDataList GetSRSJobCardPickupSheetDetail(SRS_PickupSheetRequestVM sRS_PickupSheetRequestVM)
        {
            try
            {
                _unitOfWork.BeginCon(sRS_PickupSheetRequestVM.DivisionCode);
                var viewModelResult = _mapper.Map<SRS_PickupSheetDataList>(iSRS_JOB_CARD_CREATIONRepository.GetSRSJobCardPickupSheetDetail(sRS_PickupSheetRequestVM));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SRS_GroupDataList GetSRSJobCardSRS_GroupDetail(SRS_GroupRequestVM sRS_GroupRequestVM)
        {
            try
            {
                _unitOfWork.BeginCon(sRS_GroupRequestVM.DivisionCode);
                var viewModelResult = _mapper.Map<SRS_GroupDataList>(iSRS_JOB_CARD_CREATIONRepository.GetSRSJobCardSRS_GroupDetail(sRS_GroupRequestVM));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SRS_ITEMDataList GetSRSJobCardSRS_ITEMDetail(SRS_ITEMRequestVM sRS_ITEMRequestVM)
        {
            try
            {
                _unitOfWork.BeginCon(sRS_ITEMRequestVM.DivisionCode);
                var viewModelResult = _mapper.Map<SRS_ITEMDataList>(iSRS_JOB_CARD_CREATIONRepository.GetSRSJobCardSRS_ITEMDetail(sRS_ITEMRequestVM));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public SRS_GET_RATEDataList GetSRSJobCardSRS_RATEDetail(SRS_GET_RATERequestVM sRS_GET_RATERequestVM)
        {
            try
            {
                _unitOfWork.BeginCon(sRS_GET_RATERequestVM.DivisionCode);
                var viewModelResult = _mapper.Map<SRS_GET_RATEDataList>(iSRS_JOB_CARD_CREATIONRepository.GetSRSJobCardSRS_RATEDetail(sRS_GET_RATERequestVM));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        public SRS_JOB_CARD_SaveData SaveSRSJobCardDetail(SRS_JOB_CARD_SaveRequestVM sRS_JOB_CARD_SaveRequestVM)
        {
            try
            {
                // DIV is turned into text with ToString, while the other methods pass DivisionCode
                // as it is. That text is the division the connection is opened for.
                _unitOfWork.BeginCon(sRS_JOB_CARD_SaveRequestVM.DIV.ToString());
                var viewModelResult = _mapper.Map<SRS_JOB_CARD_SaveData>(iSRS_JOB_CARD_CREATIONRepository.SaveSRSJobCardDetail(sRS_JOB_CARD_SaveRequestVM));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DRALELINLorryDataList ShowJFLSRSLorryDetail(DRALELINLoryy draleLinLoryy)
        {
            try
            {
                // Only DivisionCode exactly "6" together with Flag exactly "P" takes
                // BeginPostgreconn, which also receives the flag. String == is ordinal and
                // case-sensitive, so Flag "p" or DivisionCode "06" falls through to BeginCon. For
                // example, DivisionCode "6" with Flag "R" calls BeginCon("6").
                if(draleLinLoryy.DivisionCode == "6" && draleLinLoryy.Flag =="P")
                    _unitOfWork.BeginPostgreconn(draleLinLoryy.DivisionCode,draleLinLoryy.Flag);
                else 
                    _unitOfWork.BeginCon(draleLinLoryy.DivisionCode);

                    // Reached after either branch. Commit and Rollback are called the same way
                    // whichever Begin method ran.
                    var viewModelResult = _mapper.Map<DRALELINLorryDataList>(iSRS_JOB_CARD_CREATIONRepository.ShowJFLSRSLorryDetail(draleLinLoryy));
                    _unitOfWork.Commit();
                    return viewModelResult;
                }
            catch (Exception)
            {
                // Whatever the unit of work had opened is rolled back before the exception is
                // rethrown.
                _unitOfWork.Rollback();
                throw;
            }
        }

        public DRALELINShowDataList ShowJFLSRSDataDetail(DRALELINShow draleLinShow)
        {
            try
            {
                // Same division/flag test as ShowJFLSRSLorryDetail. Each of the three JFL methods
                // repeats the test separately, so a change to the rule has to be made in all
                // three.
                if (draleLinShow.DivisionCode == "6" && draleLinShow.Flag == "P")
                    _unitOfWork.BeginPostgreconn(draleLinShow.DivisionCode, draleLinShow.Flag);
                else
                    _unitOfWork.BeginCon(draleLinShow.DivisionCode);

                var viewModelResult = _mapper.Map<DRALELINShowDataList>(iSRS_JOB_CARD_CREATIONRepository.ShowJFLSRSDataDetail(draleLinShow));
                _unitOfWork.Commit();
                return viewModelResult;
            }
            catch (Exception)
            {
                // As in ShowJFLSRSLorryDetail, this catch rolls back and rethrows.
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// As in the two Show methods, a failure rolls back. The rollback applies
        /// to whichever connection the division/flag test opened.
        /// </summary>
        public ErrorModelcs SaveJFLSRSData(DRALELINSubmitList draleLinSubmitList)
        {
            try
            {
                // On the BeginCon path only DivisionCode is passed, so Flag has no effect there.
                if (draleLinSubmitList.DivisionCode == "6" && draleLinSubmitList.Flag == "P")
                    _unitOfWork.BeginPostgreconn(draleLinSubmitList.DivisionCode, draleLinSubmitList.Flag);
                else
                    _unitOfWork.BeginCon(draleLinSubmitList.DivisionCode);
               // The repository result is mapped to ErrorModelcs rather than to a data list.
               // Commit still runs only after the mapping succeeds.
               var viewModelResult = _mapper.Map<ErrorModelcs>(iSRS_JOB_CARD_CREATIONRepository.SaveJFLSRSData(draleLinSubmitList));
               _unitOfWork.Commit();
               return viewModelResult;
              
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
