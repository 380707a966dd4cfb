/*
 * Exposes nine read-only connection string properties, one per named connection. No setters are
 * declared, so each value is decided by the implementation alone.
 */
namespace EVDARIA.Group.Core.Business.ServiceInterface
{
    public interface IDBConnectionInfo
    {
        string GetConnectionStringDefault { get; }
        string GetConnectionStringCore { get; }
        string GetConnectionStringCALLAREL { get; }
        string GetConnectionStringCC { get; }
        string GetConnectionStringSea { get; }
        string GetConnectionStringPostgreconn { get; }
        string GetConnectionStringClsconn { get; }
        string GetConnectionStringKlsconn { get; }
        string GetConnectionStringPostgreconnpump { get; }
    }
}
