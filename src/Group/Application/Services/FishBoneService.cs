/*
 * Handles two fish-bone operations: a detail query that returns a DataTable and a save that
 * returns an ErrorModelcs. Each forwards the request to the repository inside a unit of work begun
 * with BeginCon for the request's DivisionCode. Each method begins the work, calls the repository,
 * maps the result with AutoMapper and commits. On any exception it rolls back and rethrows with
 * the original stack trace.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel.FishBoneRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
    public class FishBoneService : IFishBoneService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly IFishBoneRepository _fishBoneRepository;

        public FishBoneService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _fishBoneRepository = _unitOfWork.GetRepository<IFishBoneRepository>();
        }

        public DataTable FishBoneCnsDtl(FishBoneCnsDtlRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // Mapping runs before Commit, so a mapping failure is caught and rolled back just
                // like a repository failure.
                var entities = _mapper.Map<DataTable>(_fishBoneRepository.FishBoneCnsDtl(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        public ErrorModelcs FishBoneSave(FishBoneSaveRequestVM inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The save's outcome is carried in the returned ErrorModelcs; only a thrown
                // exception leads to Rollback.
                var entities = _mapper.Map<ErrorModelcs>(_fishBoneRepository.FishBoneSave(inputParameter));
                _unitOfWork.Commit();
                return entities;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
