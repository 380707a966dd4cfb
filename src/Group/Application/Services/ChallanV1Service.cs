/*
 * Serves the outgoing-challan screen's lookups and its two write actions through a single
 * transactional pattern. Each method opens a connection on the shared unit of work, calls the
 * same-named method on the challan V1 repository, maps the result with AutoMapper into a
 * ChallanV1DataVM type or ErrorModelcs, and commits. On any exception it rolls back and rethrows.
 * Most methods pick the connection from the request's DivisionCode, but the outgoing-division
 * lookup uses ConDiv instead. No Postgres branch is used.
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
    /// Each of the seven methods depends only on the unit of work, the mapper and the repository
    /// set in the constructor.
    /// </summary>
    public class ChallanV1Service : IChallanV1Service
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IChallanV1Repository _challanV1Repository;

        #region Constructor
        public ChallanV1Service(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository is resolved from the unit of work once. The connection it runs on is
            // opened separately in each method.
            _challanV1Repository = _unitOfWork.GetRepository<IChallanV1Repository>();
        }
        #endregion Constructor

        //<summary>
        //objective: This function for Challan OutGoingBRN Must data.
        //Arguments:inputParameter
        //returns: ChallanOutGoingBRNMustList
        //</summary>
        public ChallanV1DataVM.ChallanOutGoingBRNMustList ChallanOutGoingBRNMustData(ChallanV1RequestVM.ChallanOutGoingBRNMust challanOutGoingBRNMust)
        {
            try
            {
                // Opening the connection inside the try ensures that a failure to open it also
                // reaches Rollback.
                _unitOfWork.BeginCon(challanOutGoingBRNMust.DivisionCode);
                ChallanV1DataVM.ChallanOutGoingBRNMustList responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanOutGoingBRNMustList>(_challanV1Repository.ChallanOutGoingBRNMustData(challanOutGoingBRNMust));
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
        //objective: This function for Get Challan Load data.
        //Arguments:inputParameter
        //returns: ChallanPageLoadData
        //</summary>
        public ChallanV1DataVM.ChallanPageLoadData GetChallanLoadData(ChallanV1RequestVM.ChallanLoad challanLoad)
        {
            try
            {
                _unitOfWork.BeginCon(challanLoad.DivisionCode);
                // The page-load result is mapped to a single ChallanPageLoadData object rather
                // than a list type.
                ChallanV1DataVM.ChallanPageLoadData responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanPageLoadData>(_challanV1Repository.GetChallanLoadData(challanLoad));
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
        //objective: This function for Get Challan OutGoing Div data.
        //Arguments:inputParameter
        //returns: ChallanOutGoingDivDataList
        //</summary>
        public ChallanV1DataVM.ChallanOutGoingDivDataList GetChallanOutGoingDivData(ChallanV1RequestVM.ChallanOutGoingDiv challanOutGoingDiv)
        {
            try
            {
                // Here the connection comes from the request's ConDiv, not DivisionCode. The
                // division whose data is read is therefore the one named in ConDiv, which need not
                // be the caller's own.
                _unitOfWork.BeginCon(challanOutGoingDiv.ConDiv);
                ChallanV1DataVM.ChallanOutGoingDivDataList responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanOutGoingDivDataList>(_challanV1Repository.GetChallanOutGoingDivData(challanOutGoingDiv));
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
        //objective: This function for Save Outgoing challan detail.
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs SaveOutGoingChallan(ChallanV1RequestVM.ChallanOutgoingSave challanOutgoingSave)
        {
            try
            {
                _unitOfWork.BeginCon(challanOutgoingSave.DivisionCode);
                // The outgoing challan is written by the repository, then mapped to ErrorModelcs,
                // and only then committed. A mapping failure rolls the write back.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_challanV1Repository.SaveOutGoingChallan(challanOutgoingSave));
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
        //objective: This function for Get Challan OutGoing Fleet data.
        //Arguments:inputParameter
        //returns: ChallanOutGoingFleetsDataList
        //</summary>
        public ChallanV1DataVM.ChallanOutGoingFleetsDataList GetChallanOutGoingFleetData(ChallanV1RequestVM.ChallanOutGoingFleets challanOutGoingFleets)
        {
            try
            {
                _unitOfWork.BeginCon(challanOutGoingFleets.DivisionCode);
                // Fleet lookups follow the same open, query, map, commit path, keyed by
                // DivisionCode.
                ChallanV1DataVM.ChallanOutGoingFleetsDataList responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanOutGoingFleetsDataList>(_challanV1Repository.GetChallanOutGoingFleetData(challanOutGoingFleets));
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
        //objective: This function for Get ChallanOutGoing VehDoc data.
        //Arguments:inputParameter
        //returns: ChallanOutGoingVehDocList
        //</summary>
        public ChallanV1DataVM.ChallanOutGoingVehDocList GetChallanOutGoingVehDoc(ChallanV1RequestVM.ChallanOutGoingVehDoc challanOutGoingVehDoc)
        {
            try
            {
                _unitOfWork.BeginCon(challanOutGoingVehDoc.DivisionCode);
                // The vehicle document lookup is another read within its own committed
                // transaction.
                ChallanV1DataVM.ChallanOutGoingVehDocList responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanOutGoingVehDocList>(_challanV1Repository.GetChallanOutGoingVehDoc(challanOutGoingVehDoc));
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
        //objective: This function for Get ChallanOutGoing Load data.
        //Arguments:inputParameter
        //returns: ChallanOutGoingLoad2DataList
        //</summary>
        public ChallanV1DataVM.ChallanOutGoingLoad2DataList GetChallanOutGoingLoad2(ChallanV1RequestVM.ChallanOutGoingLoad2 challanOutGoingLoad2)
        {
            try
            {
                _unitOfWork.BeginCon(challanOutGoingLoad2.DivisionCode);
                // The result is mapped into ChallanOutGoingLoad2DataList from whatever the
                // repository's GetChallanOutGoingLoad2 returns.
                ChallanV1DataVM.ChallanOutGoingLoad2DataList responseViewModel = _mapper.Map<ChallanV1DataVM.ChallanOutGoingLoad2DataList>(_challanV1Repository.GetChallanOutGoingLoad2(challanOutGoingLoad2));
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
        //objective: This function for Get BTN OK for ChallanOutGoing.
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs GetChallanOutGoingBTNOK(ChallanV1RequestVM.ChallanOutGoingBTNOK challanOutGoingBTNOK)
        {
            try
            {
                _unitOfWork.BeginCon(challanOutGoingBTNOK.DivisionCode);
                // Despite the Get prefix, this maps the repository result into ErrorModelcs and
                // commits, like SaveOutGoingChallan. Any changes the repository makes are kept
                // only if mapping succeeds.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_challanV1Repository.GetChallanOutGoingBTNOK(challanOutGoingBTNOK));
                _unitOfWork.Commit();
                return responseViewModel;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
