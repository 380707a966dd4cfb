/*
 * Returns OBL consignment V5 show data as a DataTable. It passes the request's DivisionCode to
 * BeginCon on the unit of work, calls one repository method and maps that result to DataTable
 * through AutoMapper. The unit of work is committed before the table is returned. On any exception
 * it is rolled back and the exception is rethrown.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;

namespace EVDARIA.CALLAREL.Application.Services
{
    public class PrintOBLConsignmentV5Service : IPrintOBLConsignmentV5Service
    {
        #region Variables
        /// <summary>
        /// IUnitOfWork
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// IMapper
        /// </summary>
        private IMapper _mapper;

        /// <summary>
        /// IPrintOBLConsignmentV5Repository
        /// </summary>
        private readonly IPrintOBLConsignmentV5Repository _printOBLConsignmentV5Repository;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitOfWork">IUnitOfWork</param>
        /// <param name="mapper">IMapper</param>
        public PrintOBLConsignmentV5Service(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            // This repository comes from the same unit of work that the method begins, commits and
            // rolls back.
            _printOBLConsignmentV5Repository  = _unitOfWork.GetRepository<IPrintOBLConsignmentV5Repository>();
        }
        #endregion

        #region PrintOBLConsignmentV5ShowData
        /// <summary>
        /// Gets the OBL consignment V5 show data.
        /// </summary>
        /// <param name="inputParameter">The input parameter.</param>
        /// <returns><see cref="DataTable"/>object</returns>
        public DataTable PrintOBLConsignmentV5ShowData(PrintOBLConsignmentV5ShowDataRequestVM inputParameter)
        {
            try
            {
                // BeginCon receives inputParameter.DivisionCode before the repository is called.
                // Reading it inside the try means a null request still reaches Rollback.
                _unitOfWork.BeginCon(inputParameter.DivisionCode);
                // The repository result goes through the mapper to produce the DataTable. This
                // depends on a DataTable mapping existing in the mapper's configuration, and a
                // failure there rolls back.
                var result = _mapper.Map<DataTable >(_printOBLConsignmentV5Repository.PrintOBLConsignmentV5ShowData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Any failure, including one in Commit, rolls back and rethrows the original
                // exception.
                _unitOfWork.Rollback();
                throw;
            }
        }
        #endregion
    }
}
