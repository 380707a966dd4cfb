/*
 * Contract for starting work through one of three Begin methods, finishing with Commit or
 * Rollback, and fetching repositories by type.
 */
namespace EVDARIA.Group.Core.DataAccess
{
    public interface IUnitOfWork
    {
        void Begin();
        void BeginCon(string divisionCode);
        void BeginPostgreconn(string divisionCode, string flag);
        void Commit();
        void Rollback();
        T GetRepository<T>() where T : class;
    }
}
