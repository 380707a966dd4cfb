/*
 * Serves the inventory request screens through ISrsInventoryReqRepository with several lookups and
 * one save. Each method first chooses how to open the unit of work. A request whose Division_Code
 * is "6" and whose Flag is "P" goes through BeginPostgreconn with both values, and every other
 * combination goes through BeginCon with the division code alone. The repository call and
 * AutoMapper mapping then run, followed by Commit, with Rollback and rethrow on any exception.
 */
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.SrsInventoryReqRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{ 
    public class SrsInventoryReqService : ISrsInventoryReqService
    {
        private readonly IUnitOfWork _unitOfWork;
        private IMapper _mapper;
        /// <summary>
        /// Comes from the same unit of work that each method opens by one of two paths and later
        /// commits or rolls back.
        /// </summary>
        private readonly ISrsInventoryReqRepository _srsInventoryReqRepository;
        public SrsInventoryReqService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _srsInventoryReqRepository = _unitOfWork.GetRepository<ISrsInventoryReqRepository>();
        }

        /// <summary> 
        /// Inventory Request Branches Details fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqBranchDataList GetSrsInventoryReqBranches(SrsInventoryReqBranches srsInventoryReqBranches)
        {
            try
            {
                // Both conditions must hold with exact string equality. Division_Code "6" with
                // Flag "P" takes BeginPostgreconn, while "6" with "p" or a null Flag, or "5" with
                // "P", falls to BeginCon. String == is ordinal and case-sensitive, and a null
                // operand simply compares false.
                if (srsInventoryReqBranches.Division_Code == "6" && srsInventoryReqBranches.Flag == "P")
                {
                    // BeginPostgreconn receives the flag as well as the division code. The later
                    // Commit and Rollback are the same calls used on the BeginCon path.
                    _unitOfWork.BeginPostgreconn(srsInventoryReqBranches.Division_Code, srsInventoryReqBranches.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqBranches.Division_Code);
                }
                // The repository is queried only after one of the two begin calls has run, and the
                // mapped result is returned only after Commit.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqBranchDataList>(_srsInventoryReqRepository.GetSrsInventoryReqBranches(srsInventoryReqBranches));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                // Rollback is called whichever begin path was taken, including when the begin call
                // itself threw.
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Inventory Request Fuel Branches Details fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList GetSrsInventoryReqFuelBranches(SrsInventoryReqFuelBRN srsInventoryReqFuelBRN)
        {
            try
            {
                // The fuel branch lookup repeats the same division and flag test, so a change to
                // the routing rule has to be made in every method of this class.
                if (srsInventoryReqFuelBRN.Division_Code == "6" && srsInventoryReqFuelBRN.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqFuelBRN.Division_Code, srsInventoryReqFuelBRN.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqFuelBRN.Division_Code);
                }
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqFuelBRNDataList>(_srsInventoryReqRepository.GetSrsInventoryReqFuelBranches(srsInventoryReqFuelBRN));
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
        /// Inventory Request Grid data fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqGridDataList GetSrsInventoryReqGrid(SrsInventoryReqGrid srsInventoryReqGrid)
        {
            try
            {
                // Grid data uses the same connection choice. A Division_Code with surrounding
                // spaces, such as " 6", does not match and goes to BeginCon.
                if (srsInventoryReqGrid.Division_Code == "6" && srsInventoryReqGrid.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqGrid.Division_Code, srsInventoryReqGrid.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqGrid.Division_Code);
                }
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqGridDataList>(_srsInventoryReqRepository.GetSrsInventoryReqGrid(srsInventoryReqGrid));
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
        /// Inventory Request Reference No dropdown filter - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList GetSrsInventoryReqRefNo(SrsInventoryReqRefNo srsInventoryReqRefNo)
        {
            try
            {
                // For the reference number filter, the same "6"/"P" rule picks the begin call
                // before the lookup runs.
                if (srsInventoryReqRefNo.Division_Code == "6" && srsInventoryReqRefNo.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqRefNo.Division_Code, srsInventoryReqRefNo.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqRefNo.Division_Code);
                }
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqRefNoDataList>(_srsInventoryReqRepository.GetSrsInventoryReqRefNo(srsInventoryReqRefNo));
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
        /// Inventory Request Supplier Code Details fetch - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList GetSrsInventoryReqSuppCode(SrsInventoryReqSuppCode srsInventoryReqSuppCode)
        {
            try
            {
                if (srsInventoryReqSuppCode.Division_Code == "6" && srsInventoryReqSuppCode.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqSuppCode.Division_Code, srsInventoryReqSuppCode.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqSuppCode.Division_Code);
                }
                // The supplier code result is mapped into SrsInventoryReqSuppCodeDataList. A
                // mapping failure for that pair throws here and is rolled back like a query
                // failure.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSuppCodeDataList>(_srsInventoryReqRepository.GetSrsInventoryReqSuppCode(srsInventoryReqSuppCode));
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
        /// Inventory Request Tyre and Alloy Quantity - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList GetSrsInventoryReqTyreAlloyQty(SrsInventoryReqTYREALLOWQTY srsInventoryReqTYREALLOWQTY)
        {
            try
            {
                if (srsInventoryReqTYREALLOWQTY.Division_Code == "6" && srsInventoryReqTYREALLOWQTY.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqTYREALLOWQTY.Division_Code, srsInventoryReqTYREALLOWQTY.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqTYREALLOWQTY.Division_Code);
                }
                // The tyre and alloy quantity result follows the same map-then-commit order, so
                // nothing is committed for it if mapping fails.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqTYREALLOWQTYDataList>(_srsInventoryReqRepository.GetSrsInventoryReqTyreAlloyQty(srsInventoryReqTYREALLOWQTY));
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
        /// Inventory Request Save Data - Method
        /// </summary>
        public Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSaveList1 SrsInventoryReqSaveData(SrsInventoryReqSaveList srsInventoryReqSave)
        {
            try
            {
                // The save routes its connection by the same test, so a save for division "6" with
                // Flag "P" is committed through the unit of work opened by BeginPostgreconn.
                if (srsInventoryReqSave.Division_Code == "6" && srsInventoryReqSave.Flag == "P")
                {
                    _unitOfWork.BeginPostgreconn(srsInventoryReqSave.Division_Code, srsInventoryReqSave.Flag);
                }
                else
                {
                    _unitOfWork.BeginCon(srsInventoryReqSave.Division_Code);
                }
                // Unlike the save methods in the other services here, which return an
                // ErrorModelcs, this save result is mapped to SrsInventoryReqSaveList1.
                var results = _mapper.Map<Core.DataAccess.ResponseViewModel.SrsInventoryReqDataVM.SrsInventoryReqSaveList1>(_srsInventoryReqRepository.SrsInventoryReqSaveData(srsInventoryReqSave));
                _unitOfWork.Commit();
                return results;
            }
            catch (Exception)
            {
                // Rolling back before the rethrow means a failed save is not committed through
                // this unit of work.
                _unitOfWork.Rollback();
                throw;
            }
        }
    }
}
