/*
 * Wraps the challan unload lookup and save in a unit-of-work transaction. Each method opens a
 * connection from the request's Division_Code, calls the unload repository, maps the result with
 * AutoMapper, commits, and on any exception rolls back and rethrows. No Postgres branch is used
 * here.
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
    public class ChallanUnloadService : IChallanUnloadService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IChallanUnloadRepository _challanUnloadRepository;

        #region Constructor
        public ChallanUnloadService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _challanUnloadRepository = _unitOfWork.GetRepository<IChallanUnloadRepository>();
        }

        #endregion Constructor

        //<summary>
        //objective: This function for Get Chalan MinNo data.
        //Arguments:inputParameter
        //returns: ChallanMiniNoDataList
        //</summary>
        public ChallanUnloadDataVM.ChallanMiniNoDataList GetChallanMinNo(ChallanUnloadRequestVM.ChallanMiniNo challanMiniNo)
        {
            try
            {
                // The connection is chosen by Division_Code, the underscored property name used by
                // this request model. Opening it inside the try means a failed open is also rolled
                // back.
                _unitOfWork.BeginCon(challanMiniNo.Division_Code);
                ChallanUnloadDataVM.ChallanMiniNoDataList responseViewModel = _mapper.Map<ChallanUnloadDataVM.ChallanMiniNoDataList>(_challanUnloadRepository.GetChallanMinNo(challanMiniNo));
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
        //objective: This function for Save Challan Unload
        //Arguments:inputParameter
        //returns: ErrorModelcs
        //</summary>
        public ErrorModelcs SaveChallanUnload(ChallanUnloadRequestVM.ChallanUnloadSave challanUnloadSave)
        {
            try
            {
                _unitOfWork.BeginCon(challanUnloadSave.Division_Code);
                // The save outcome is mapped into ErrorModelcs before Commit, so a mapping
                // exception rolls back the saved unload.
                ErrorModelcs responseViewModel = _mapper.Map<ErrorModelcs>(_challanUnloadRepository.SaveChallanUnload(challanUnloadSave));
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
