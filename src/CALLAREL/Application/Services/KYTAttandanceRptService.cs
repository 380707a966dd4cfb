/*
 * Serves two attendance report queries. Each public method opens a unit-of-work connection for the
 * request's DivisionCode, asks the repository for data, maps the repository's result to a response
 * list with AutoMapper, and commits before returning. Any exception from opening, querying,
 * mapping or committing leads to Rollback and is then rethrown unchanged to the caller.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.KYTAttandanceRptDataVM;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class KYTAttandanceRptService : IKYTAttandanceRptService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IKYTAttandanceRptRepository _kYTAttandanceRptRepository;
        /// <summary>
        /// The repository is taken from the injected unit of work once here, so both methods query
        /// through it and through the same unit of work whose connection they open on each call.
        /// </summary>
        public KYTAttandanceRptService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            this._unitOfWork = unitOfWork;
            this._mapper = mapper;
            this._kYTAttandanceRptRepository = _unitOfWork.GetRepository<IKYTAttandanceRptRepository>();
        }

        public KYTAttandanceRptShowDataList GetKYTAttandanceReport(KYTAttandanceRptRequestVM.KYTAttandanceRptShow kYTAttandanceRptShow)
        {
            try 
            {
                // The connection is opened for the division named in the request; a null request
                // fails here inside the try, so Rollback still runs.
                _unitOfWork.BeginCon(kYTAttandanceRptShow.DivisionCode);
                KYTAttandanceRptShowDataList result = _mapper.Map<KYTAttandanceRptShowDataList>(_kYTAttandanceRptRepository.GetKYTAttandanceReport(kYTAttandanceRptShow));
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public LYTAttandanceRptFleetBrnDataList GetKYTAttandanceFleetBranches(KYTAttandanceRptRequestVM.LYTAttandanceRptFleetBrn lYTAttandanceRptFleetBrn)
        {
            try 
            {
                _unitOfWork.BeginCon(lYTAttandanceRptFleetBrn.DivisionCode);
                LYTAttandanceRptFleetBrnDataList result = _mapper.Map<LYTAttandanceRptFleetBrnDataList>(_kYTAttandanceRptRepository.GetKYTAttandanceFleetBranches(lYTAttandanceRptFleetBrn));
                _unitOfWork.Commit();
                return result;            
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

    }
}
