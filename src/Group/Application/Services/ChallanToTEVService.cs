/*
 * Exposes the challan-to-TEV screens' data reads and their save as one service, with each call
 * passing a request model through the same fixed sequence. The sequence is: open a connection on
 * the shared unit of work chosen from the request's DivisionCode and Flag, call the matching
 * method on the challan-to-TEV repository, map its result with AutoMapper into the response view
 * model, then commit. Every method chooses between a Postgres connection and the default division
 * connection with the same test. Any exception from opening, querying or mapping triggers a
 * rollback and is rethrown unchanged. The class keeps no state besides the unit of work, mapper
 * and repository from its constructor.
 */
#region using
using AutoMapper;
using System;

using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess;
#endregion using
namespace EVDARIA.Group.Application.Services
{
   /// <summary>
   /// All eight public methods follow the same open, query, map, commit pattern. They differ only
   /// in the request type, the repository method called and the view model mapped into.
   /// </summary>
   public class ChallanToTEVService: IChallanToTEVService
    {
        /// <summary>
        /// The unit of work supplies the repository and also owns the connection and transaction
        /// that BeginCon or BeginPostgreconn opens and Commit or Rollback ends. One instance is
        /// shared by every call on this service.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// This field is used only to convert repository results into the response view models each
        /// method returns.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// This repository is fetched once from the unit of work at construction. Each method opens
        /// a connection on that same unit of work before calling it.
        /// </summary>
        private readonly IChallanToTEVRepository _challanToTEVRepository;

        #region Constructor
        /// <summary>
        /// Both dependencies come from the caller. The repository is taken from the unit of work
        /// here, so that unit of work must already be usable when the service is constructed.
        /// </summary>
        public ChallanToTEVService(IUnitOfWork unitOfWork, IMapper mapper)
       {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _challanToTEVRepository = _unitOfWork.GetRepository<IChallanToTEVRepository>();
        }
        #endregion Constructor

        //<summary>
        //objective: This function for Challan To TEV Load Branch Data List.
        //Arguments:inputParameter
        //returns: ChallanToTEVLoadBranchDataList
        //</summary>

        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVLoadBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            // The connection is opened inside the try. If opening it fails, Rollback still runs
            // before the exception is rethrown.
            try
            {
                // The test compares strings exactly, including case. DivisionCode "6" with Flag
                // "P" takes the Postgres path, while "6" with "p", or a null Flag, falls to
                // BeginCon. A null DivisionCode simply fails the test.
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    // Unlike BeginCon, the Postgres path receives both values from the request.
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);

                }
                else
                {
                    // Every division other than the one matched above, and any other Flag, opens
                    // its connection from DivisionCode alone.
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // The repository's result type is not named here. AutoMapper needs a map from it
                // to ChallanToTEVBranchDataList, or the call throws and the catch rolls back.
                ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList responseViewModel = _mapper.Map<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(_challanToTEVRepository.ChallanToTEVLoadBranchDataList(inputParameter));
                // Commit runs only after mapping has succeeded, so a mapping failure still ends in
                // Rollback rather than a committed transaction.
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                // Rollback runs before the bare throw, which rethrows the original exception with
                // its stack trace, so callers see the repository or mapper error itself.
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Challan To TEV Branch Data List.
        //Arguments:inputParameter
        //returns: ChallanToTEVBranchDataList
        //</summary>
        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVBranchDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);

                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // This takes the same request type and returns the same list type as
                // ChallanToTEVLoadBranchDataList. Only the repository method called differs.
                ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList responseViewModel = _mapper.Map<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(_challanToTEVRepository.ChallanToTEVBranchDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Challan To TEV AnetrData List.
        //Arguments:inputParameter
        //returns: ChallanToTEVBranchDataList
        //</summary>
        public ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList ChallanToTEVAnctrDataList(ChallanToTEVBranchDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);

                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // This is the third method sharing that request and response pair, here backed by
                // the repository's ChallanToTEVAnctrDataList.
                ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList responseViewModel = _mapper.Map<ChallanToTEVBranchDataVM.ChallanToTEVBranchDataList>(_challanToTEVRepository.ChallanToTEVAnctrDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Challan To TEV Fleet Data List.
        //Arguments:inputParameter
        //returns: ChallanToTEVFleetDataList
        //</summary>
        public ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList ChallanToTEVFleetDataList(ChallanToTEVFleetDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {                   
                 _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // Fleet data uses its own request type, but it still needs DivisionCode and Flag
                // for the connection test above.
                ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList responseViewModel = _mapper.Map<ChallanToTEVFleetDataVM.ChallanToTEVFleetDataList>(_challanToTEVRepository.ChallanToTEVFleetDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        //<summary>
        //objective: This function for Challan To TEV Challan Data List.
        //Arguments:inputParameter
        //returns: ChallanToTEVChallanDataList
        //</summary>
        public ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList ChallanToTEVChallanDataList(ChallanToTEVChallanDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // Challan data follows the same pattern with ChallanToTEVChallanDataRequestVM and
                // its own list type.
                ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList responseViewModel = _mapper.Map<ChallanToTEVChallanDataVM.ChallanToTEVChallanDataList>(_challanToTEVRepository.ChallanToTEVChallanDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        //<summary>
        //objective: This function for Challan To TEV Grid Data List.
        //Arguments:inputParameter
        //returns: ChallanToTEVGridDataList
        //</summary>
        public ChallanToTEVGridDataVM.ChallanToTEVGridDataList ChallanToTEVGridDataList(ChallanToTEVGridDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // The grid request model here is also the input to ChallanToTEVshowDataList below.
                ChallanToTEVGridDataVM.ChallanToTEVGridDataList responseViewModel = _mapper.Map<ChallanToTEVGridDataVM.ChallanToTEVGridDataList>(_challanToTEVRepository.ChallanToTEVGridDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// This method reuses ChallanToTEVGridDataRequestVM as its input but calls a different
        /// repository method and maps into ChallanToTEVshowDataList.
        /// </summary>
        public ChallanToTEVshowDataVM.ChallanToTEVshowDataList ChallanToTEVshowDataList(ChallanToTEVGridDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                ChallanToTEVshowDataVM.ChallanToTEVshowDataList responseViewModel = _mapper.Map<ChallanToTEVshowDataVM.ChallanToTEVshowDataList>(_challanToTEVRepository.ChallanToTEVshowDataList(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        //<summary>
        //objective: This function for Save Data operation.
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs ChallanToTEVsaveData(ChallanToTEVsaveDataRequestVM inputParameter)
        {
            try
            {
                if (inputParameter.DivisionCode == "6" && inputParameter.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(inputParameter.DivisionCode, inputParameter.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(inputParameter.DivisionCode);
                }
                // The save result is mapped into ErrorModelcs before the commit. If the repository
                // write succeeds but mapping fails, the write is rolled back.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_challanToTEVRepository.ChallanToTEVsaveData(inputParameter));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                // On a failed save, Rollback undoes whatever the repository wrote within this
                // connection's transaction before the error reaches the caller.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
