/*
 * Handles empty running auth voucher requests: lookups, a submit check and final submit, TEV
 * approval and approve/reject, plus mail and driver card-info reads. Each method forwards to one
 * method of a single repository. Every method follows one pattern: BeginCon with the request's
 * lowercase divisionCode, call the repository, map the raw result through AutoMapper, Commit, and
 * return. On any exception it calls Rollback and then uses a plain rethrow. Results come in three
 * shapes: DataTable for many lookups, typed list or model types for grids and details, and
 * ErrorModelcs for the check, submit and approve/reject operations. The unit of work and the
 * repository resolved from it at construction are shared by every method.
 */
using AutoMapper;
using System;
using System.Data;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Common.RequestModel.EmptyRunningAuthVoucherRequestVM;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.EmptyRunningAuthVoucherDataVM;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;

namespace EVDARIA.Group.Application.Services
{
  public class EmptyRunningAuthVoucherService : IEmptyRunningAuthVoucherService
    {
        /// <summary>
        /// One instance serves all methods. Each method brackets its repository call between
        /// BeginCon and either Commit or Rollback on it, so both the begin and the end of a call go
        /// through this field.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set only in the constructor. Every result passes through it, including the ones whose
        /// declared type is DataTable.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Taken from the unit of work once at construction, so every repository call runs against
        /// the same unit of work that the method then commits or rolls back.
        /// </summary>
        private readonly IEmptyRunningAuthVoucherRepository _emptyRunningAuthVoucherRepository;

        public EmptyRunningAuthVoucherService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            _emptyRunningAuthVoucherRepository = _unitOfWork.GetRepository<IEmptyRunningAuthVoucherRepository>();
        }

        /// <summary>
        /// Branch lookup. The result is returned as a DataTable, so callers read it by column
        /// rather than through a typed model. The request's divisionCode is what BeginCon receives.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherBranchData(EmptyRunningAuthVoucherReqBranch inputParameter)
        {
            try
            {
                // A null request throws here, inside the try. Rollback then runs even though
                // BeginCon never did.
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                // Mapping runs before Commit, so an exception from either the repository call or
                // the mapping skips Commit and lands in the catch.
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherBranchData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                // Rollback comes before the bare throw, which rethrows the same exception with its
                // original stack trace instead of wrapping it.
                _unitOfWork.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Reference numbers come back as EmptyRunningAuthVoucherRefNumberList rather than a
        /// DataTable. The steps otherwise match the branch lookup.
        /// </summary>
        public EmptyRunningAuthVoucherRefNumberList getEmptyRunningAuthVoucherRefNumber(EmptyRunningAuthVoucherReqRefNumber inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<EmptyRunningAuthVoucherRefNumberList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherRefNumber(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Fleet-number lookup with the same steps. The result is typed as DataTable.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherFleetNumerData(EmptyRunningAuthVoucherReqFleetNumber inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherFleetNumerData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Show data mapped to a typed list. The spacing inside the generic call on the mapping
        /// line is legal C# and does not change which type is requested.
        /// </summary>
        public EmptyRunningAuthVoucherShowDataList getEmptyRunningAuthVoucherShowData(EmptyRunningAuthVoucherReqShowData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherShowDataList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherShowData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Next booking-branch lookup, returned as a DataTable, with the same commit-or-rollback
        /// bracket.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherNextBkgBranchData(EmptyRunningAuthVoucherReqNextBkgBranch inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherNextBkgBranchData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// City lookup, also returned as a DataTable and keyed on the request's divisionCode.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherCityData(EmptyRunningAuthVoucherReqCity inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherCityData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Estimate data mapped to EmptyRunningAuthVoucherEstimateList. As with every call here,
        /// Commit is reached only after both the repository call and the mapping succeed.
        /// </summary>
        public EmptyRunningAuthVoucherEstimateList getEmptyRunningAuthVoucherEstimateData(EmptyRunningAuthVoucherReqEstimate inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherEstimateList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherEstimateData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Driver data comes back as a typed list through the same sequence.
        /// </summary>
        public EmptyRunningAuthVoucherDriverDataList getEmptyRunningAuthVoucherDriverData(EmptyRunningAuthVoucherReqDriver inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<EmptyRunningAuthVoucherDriverDataList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherDriverData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Toll data mapped to EmptyRunningAuthVoucherTollList. The separate toll-info method
        /// further down returns a DataTable instead.
        /// </summary>
        public EmptyRunningAuthVoucherTollList getEmptyRunningAuthVoucherTollData(EmptyRunningAuthVoucherReqToll inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherTollList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherTollData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// getEmptyRunningAuthVoucherFuelBrnData result, returned as a DataTable.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherFuelBrnData(EmptyRunningAuthVoucherReqFuelBrn inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherFuelBrnData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Fitness alert lookup, returned as a DataTable. A failure rolls back and rethrows like
        /// every other method.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherFitnessAlertData(EmptyRunningAuthVoucherReqFitnessAlert inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherFitnessAlertData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// ERAVAllowed lookup, returned as a DataTable through the same bracket.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherERAVAllowedData(EmptyRunningAuthVoucherReqERAVAllowed inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherERAVAllowedData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The submit check returns ErrorModelcs, so any status the repository reports comes back
        /// inside the model. Only a thrown exception reaches the catch and triggers Rollback.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherSubmitCheck(EmptyRunningAuthVoucherReqSubmitCheck inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<ErrorModelcs>(_emptyRunningAuthVoucherRepository.EmptyRunningAuthVoucherSubmitCheck(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The final submit uses the same path. A call that returns normally is committed and one
        /// that throws is rolled back, regardless of what the returned ErrorModelcs holds.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherFinalSubmit(EmptyRunningAuthVoucherReqFinalSubmit inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<ErrorModelcs>(_emptyRunningAuthVoucherRepository.EmptyRunningAuthVoucherFinalSubmit(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// TEV voucher approval data mapped to EmptyRunningAuthVoucherTEVVouApprovalList.
        /// </summary>
        public EmptyRunningAuthVoucherTEVVouApprovalList getEmptyRunningAuthVoucherTEVVouApproval(EmptyRunningAuthVoucherReqTEVVouApproval inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map <EmptyRunningAuthVoucherTEVVouApprovalList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherTEVVouApproval(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// TEV approve/reject returns ErrorModelcs. As with the submits, Commit runs whenever no
        /// exception occurs, and the returned model's contents do not affect that choice.
        /// </summary>
        public ErrorModelcs EmptyRunningAuthVoucherTEVAppRej(EmptyRunningAuthVoucherReqTEVAppRej inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<ErrorModelcs>(_emptyRunningAuthVoucherRepository.EmptyRunningAuthVoucherTEVAppRej(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Toll info, returned as a DataTable. It is distinct from the typed toll list returned by
        /// getEmptyRunningAuthVoucherTollData.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherTollInfo(EmptyRunningAuthVoucherReqTollInfo inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherTollInfo(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// PREFIVETRIP lookup, returned as a DataTable.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherPREFIVETRIP(EmptyRunningAuthVoucherReqPREFIVETRIP inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherPREFIVETRIP(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// District lookup, returned as a DataTable with the same divisionCode-driven BeginCon.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherDistrictData(EmptyRunningAuthVoucherReqDistrict inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherDistrictData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// PINCODE lookup, returned as a DataTable.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherPINCODEData(EmptyRunningAuthVoucherReqPINCODE inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherPINCODEData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Vendor rate DSL data mapped to EmptyRunningAuthVoucherRateDSLList.
        /// </summary>
        public EmptyRunningAuthVoucherRateDSLList getEmptyRunningAuthVoucherVendorRateDSL(EmptyRunningAuthVoucherReqRateDSL inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherRateDSLList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherVendorRateDSL(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Approve/reject show data mapped to a typed list. It is committed only if the mapping
        /// completes.
        /// </summary>
        public  EmptyRunningAuthVoucherAppRejShowList getEmptyRunningAuthVoucherAppRejShowData(EmptyRunningAuthVoucherReqAppRejShowData inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherAppRejShowList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherAppRejShowData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Reference-id approval data, returned as a DataTable.
        /// </summary>
        public DataTable getEmptyRunningAuthVoucherRefIdApprovalData(EmptyRunningAuthVoucherReqRefIdApproval inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map<DataTable>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherRefIdApprovalData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Approve/reject mail data mapped to EmptyRunningAuthVoucherAppRejMAILList through the
        /// same steps.
        /// </summary>
        public EmptyRunningAuthVoucherAppRejMAILList getEmptyRunningAuthVoucherAppRejMAILData(EmptyRunningAuthVoucherReqMail inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherAppRejMAILList>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherAppRejMAILData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The request is mapped to EmptyRunningAuthVoucherDefInfoList1, and that exact type name,
        /// trailing digit included, is what callers receive.
        /// </summary>
        public EmptyRunningAuthVoucherDefInfoList1 getEmptyRunningAuthVoucherDefInfoData(EmptyRunningAuthVoucherDefInfo inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherDefInfoList1>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherDefInfoData(inputParameter));
                _unitOfWork.Commit();
                return result;
            }
            catch (Exception)
            {
                _unitOfWork.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Driver card info comes back as one model rather than a list or DataTable. It still goes
        /// through BeginCon, Commit and, on failure, Rollback.
        /// </summary>
        public EmptyRunningAuthVoucherGetHappayInfo getEmptyRunningAuthVoucherDriverHappayCardInfo(EmptyRunningAuthVoucherHappayInfo inputParameter)
        {
            try
            {
                _unitOfWork.BeginCon(inputParameter.divisionCode);
                var result = _mapper.Map < EmptyRunningAuthVoucherGetHappayInfo>(_emptyRunningAuthVoucherRepository.getEmptyRunningAuthVoucherDriverHappayCardInfo(inputParameter));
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
