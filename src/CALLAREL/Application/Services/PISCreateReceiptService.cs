/*
 * Handles two PIS create-receipt queries and one save. Each method takes a request object that
 * supplies DivisionCode, runs the repository method inside BeginCon and Commit, and maps the
 * result with AutoMapper. Any exception leads to Rollback and is rethrown.
 */
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess;
using System;
using AutoMapper;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.PISCreateReceiptDataVM;
using EVDARIA.Group.Common.RequestModel.PISCreateReceiptRequestVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class PISCreateReceiptService : IPISCreateReceiptService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// This comes from the unit of work rather than from injection, so its calls run within the
        /// scope the methods open and close.
        /// </summary>
        private readonly IPISCreateReceiptRepository _iPISCreateReceiptRepository;
        public PISCreateReceiptService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _iPISCreateReceiptRepository =   _unitOfWork.GetRepository<IPISCreateReceiptRepository>();
        }

        #region Acountyer Data
        public PISCreateReceiptAcntrDataList GetPISCreateReceiptAcntrData(PISCreateReceiptAcntr pISCreateReceiptAcntr)
        {
            try
            {
                // The request object is passed whole to the repository after its DivisionCode
                // opens the scope. A null request throws here, inside the try.
                _unitOfWork.BeginCon(pISCreateReceiptAcntr.DivisionCode);
                var result = _mapper.Map<PISCreateReceiptAcntrDataList>(_iPISCreateReceiptRepository.GetPISCreateReceiptAcntrData(pISCreateReceiptAcntr));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // This catch rolls back before rethrowing.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Doc No Data
        public PISCreateReceiptDocDataList GetPISCreateReceiptDocData(PISCreateReceiptDoc pISCreateReceiptDoc)
        {
            try
            {
                _unitOfWork.BeginCon(pISCreateReceiptDoc.DivisionCode);
                // The mapping into PISCreateReceiptDocDataList runs before Commit, so a mapping
                // failure rolls back too.
                var result = _mapper.Map<PISCreateReceiptDocDataList>(_iPISCreateReceiptRepository.GetPISCreateReceiptDocData(pISCreateReceiptDoc));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion

        #region Save
        public ErrorModelcs PISCreateReceiptSaveData(PISCreateReceiptSaveList pISCreateReceiptSaveList)
        {
            try
            {
                _unitOfWork.BeginCon(pISCreateReceiptSaveList.DivisionCode);
                var result = _mapper.Map<ErrorModelcs>(_iPISCreateReceiptRepository.PISCreateReceiptSaveData(pISCreateReceiptSaveList));
                // Commit runs once the repository save returns, whatever the returned ErrorModelcs
                // holds. Only an exception from the save, the mapping or Commit leads to Rollback.
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
