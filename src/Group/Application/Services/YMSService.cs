/*
 * Wraps each IYMSRepository call in a unit-of-work cycle. Every public method opens a connection
 * with the request's DivisionCode, calls the repository method of the same name, maps its result
 * with AutoMapper into the response type, commits, and returns the mapped value. Any exception
 * triggers a rollback and is rethrown, so callers see the failure and get no result. The unit of
 * work and the repository it hands out are shared by all methods of one instance. Reads such as
 * the container lists also commit.
 */
#region
using AutoMapper;
using System;
using EVDARIA.Group.Common.RequestModel.YMSRequestVM;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using EVDARIA.Group.Core.DataAccess.RepositoryInterface;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel;
using EVDARIA.Group.Core.DataAccess.ResponseViewModel.YMSResponseVM;

#endregion
namespace EVDARIA.Group.Application.Services
{
  /// <summary>
  /// Holds no per-call state beyond the injected unit of work, mapper and repository. Each method
  /// needs BeginCon, the repository call and Commit to run in that order on the same unit of work.
  /// </summary>
  public class YMSService: IYMSService
  {
    private readonly IUnitOfWork _unitOfWork;
    private IMapper _mapper;
    private readonly IYMSRepository _YMSRepository;
    public YMSService(IUnitOfWork unitOfWork, IMapper mapper)
    {
      _unitOfWork = unitOfWork;
      _mapper = mapper;
      // The repository is taken from the unit of work once, at construction and before any
      // BeginCon. It is therefore tied to the same unit of work whose connection each method opens
      // and commits.
      _YMSRepository = _unitOfWork.GetRepository<IYMSRepository>();
    }
    public ErrorModelcs SaveCommodity(SaveCommodity inputParameter)
    {
      try
      {
        // A null request throws NullReferenceException when DivisionCode is read, and the catch
        // below still calls Rollback before rethrowing.
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        // Mapping runs before Commit, so if MappingProfile lacks a map from the repository result
        // to ErrorModelcs, the exception rolls back the save.
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveCommodity(inputParameter));
        // Commit is reached only when both the repository call and the mapping succeeded.
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        // Rolls back what the call opened, then rethrows with the original stack trace.
        this._unitOfWork.Rollback();
        throw;
      }
    }

    public ErrorModelcs SaveOperator(SaveOperator inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveOperator(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }
    public ErrorModelcs SaveProduct(SaveProduct inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveProduct(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }

    public ErrorModelcs SaveGateInData(SaveGateInData inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveGateInData(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }

    public ErrorModelcs SaveGateOutData(SaveGateOutData inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveGateOutData(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }

    /// <summary>
    /// Although it only reads, it follows the same cycle: it commits on success and rolls back on
    /// failure.
    /// </summary>
    public GateInContainerList GateInContainerData(GateInShowConVin inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        GateInContainerList output = this._mapper.Map<GateInContainerList>(this._YMSRepository.GateInContainerData(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }


    /// <summary>
    /// Mirrors GateInContainerData for gate-out requests. The same mapping-before-Commit order
    /// applies, with GateOutContainerList as the target.
    /// </summary>
    public GateOutContainerList GateOutContainerData(GateOutShowConVin inputParameter)
	{
		try
		{
			this._unitOfWork.BeginCon(inputParameter.DivisionCode);
			GateOutContainerList output = this._mapper.Map<GateOutContainerList>(this._YMSRepository.GateOutContainerData(inputParameter));
			this._unitOfWork.Commit();
			return output;
		}
		catch (Exception)
		{
			this._unitOfWork.Rollback();
			throw;
		}
	}
    /// <summary>
    /// Same cycle as SaveOperator, but it passes a SaveOperatorTrans request to the repository's
    /// SaveOperatorData.
    /// </summary>
    public ErrorModelcs SaveOperatorData(SaveOperatorTrans inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveOperatorData(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }
    /// <summary>
    /// Same cycle again, with a SaveServeyTrans request passed to SaveServeyData and mapped to
    /// ErrorModelcs before Commit.
    /// </summary>
    public ErrorModelcs SaveServeyData(SaveServeyTrans inputParameter)
    {
      try
      {
        this._unitOfWork.BeginCon(inputParameter.DivisionCode);
        ErrorModelcs output = this._mapper.Map<ErrorModelcs>(this._YMSRepository.SaveServeyData(inputParameter));
        this._unitOfWork.Commit();
        return output;
      }
      catch (Exception)
      {
        this._unitOfWork.Rollback();
        throw;
      }
    }
  }
}
