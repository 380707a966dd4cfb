/*
 * Fetches bill register printing details for one request. The request's DivisionCode opens the
 * unit of work before the repository call, the repository result is mapped with AutoMapper to a
 * CBS detail list, and the work is committed. A failure at any step is rolled back and rethrown.
 */
using AutoMapper;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.BillRegisterPrintingVM;

namespace EVDARIA.Group.Application.Services
{
    
    public class BillRegisterPrintingService : IBillRegisterPrintingService
    {
        private readonly IUnitOfWork _unitOfWork;
        IMapper _mapper;
        private readonly IBillRegisterPrintingRepository _billRegisterPrintingRepository;

        public BillRegisterPrintingService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // The repository comes from the same unit of work that the method begins and commits.
            _billRegisterPrintingRepository = _unitOfWork.GetRepository<IBillRegisterPrintingRepository>();
        }

        /// <summary>
        /// It accepts the general BillRegisterPrintingRequestVM. Only DivisionCode is read here,
        /// and the rest goes to the repository unchanged.
        /// </summary>
        public BillRegisterPrintingCBSDtlList getBillRegisterPrintingCBSDtlData(BillRegisterPrintingRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping runs before Commit, so a mapping failure undoes the repository work.
                BillRegisterPrintingCBSDtlList result = _mapper.Map<BillRegisterPrintingCBSDtlList>(_billRegisterPrintingRepository.getBillRegisterPrintingCBSDtlData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (System.Exception)
            {
                _unitOfWork.Rollback();
                // A bare throw returns the original exception to the caller after the rollback.
                throw;
            }
        }
    }
}
