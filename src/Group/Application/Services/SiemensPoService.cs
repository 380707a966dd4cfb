/*
 * Handles two operations through ISiemensPoRepository, each inside a unit-of-work connection
 * opened for the request's DivisionCode. SiemensPoSaveData returns an ErrorModelcs, and
 * SiemensPoCustData returns a DataTable. Both commit after mapping, and both roll back and rethrow
 * on failure.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel.SiemensPoRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{ 
    public class SiemensPoService : ISiemensPoService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        private readonly ISiemensPoRepository _siemensPoRepository;

        public SiemensPoService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _siemensPoRepository = _unitOfWork.GetRepository<ISiemensPoRepository>();
        }

        /// <summary>
        /// SiemensPoSaveData
        /// </summary>
        public ErrorModelcs SiemensPoSaveData(SiemensPoSaveRequestVM inputparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputparameter.DivisionCode);
                // The save result is mapped to ErrorModelcs and committed only if the save and the
                // mapping both complete; otherwise the catch rolls it back.
                var results =  _mapper.Map<ErrorModelcs>(_siemensPoRepository.SiemensPoSaveData(inputparameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// SiemensPoCustData
        /// </summary>
        public DataTable SiemensPoCustData(SiemensPoCustRequestVM inputparameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputparameter.DivisionCode);
                // The repository result goes through the mapper to produce a DataTable, so the
                // returned table is whatever the configured map yields for that source type.
                var results = _mapper.Map<DataTable>(_siemensPoRepository.SiemensPoCustData(inputparameter));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
