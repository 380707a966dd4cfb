/*
 * Opens an Npgsql connection on a string from IDBConnectionInfo, starts a transaction at once, and
 * passes itself to the repositories it builds by reflection. Callers run a Begin method, then
 * repository work, then Commit or Rollback, which close and null both objects so the instance can
 * begin again.
 */
using System;
using System.Linq;
using EVDARIA.Group.Core.Business.ServiceInterface;
using Npgsql;

namespace EVDARIA.Group.Core.DataAccess
{
    /// <summary>
    /// One connection and one transaction at a time, opened on the database of a division, shared
    /// by the repositories that this unit of work creates.
    /// </summary>
    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        private readonly IDBConnectionInfo _connectionInfo;

        public UnitOfWork(IDBConnectionInfo connectionInfo)
        {
            _connectionInfo = connectionInfo;
        }

        public NpgsqlConnection Connection { get; private set; }

        public NpgsqlTransaction Transaction { get; private set; }

        public void Begin()
        {
            Open(_connectionInfo.GetConnectionStringDefault);
        }

        public void BeginCon(string divisionCode)
        {
            // Division "1" and any code outside "1" to "7", null included, open the default
            // string; e.g. "9" opens the same database as "1".
            Open(divisionCode switch
            {
                "1" => _connectionInfo.GetConnectionStringDefault,
                "2" => _connectionInfo.GetConnectionStringCore,
                "3" => _connectionInfo.GetConnectionStringCALLAREL,
                "4" => _connectionInfo.GetConnectionStringCC,
                "5" => _connectionInfo.GetConnectionStringSea,
                "6" => _connectionInfo.GetConnectionStringClsconn,
                "7" => _connectionInfo.GetConnectionStringKlsconn,
                _ => _connectionInfo.GetConnectionStringDefault
            });
        }

        public void BeginPostgreconn(string divisionCode, string flag)
        {
            // "P" opens Postgreconn; any other flag, null included, opens Postgreconnpump.
            Open(flag == "P" ? _connectionInfo.GetConnectionStringPostgreconn : _connectionInfo.GetConnectionStringPostgreconnpump);
        }

        public void Commit()
        {
            try
            {
                // Throws if no Begin ran, since Transaction is then null; the finally block still
                // closes.
                Transaction.Commit();
            }
            finally
            {
                Close();
            }
        }

        public void Rollback()
        {
            try
            {
                // Null-conditional, so a rollback after a failed Open, or with nothing begun, only
                // closes.
                Transaction?.Rollback();
            }
            finally
            {
                Close();
            }
        }

        public T GetRepository<T>() where T : class
        {
            // Takes the first concrete class in this assembly that implements T; First throws if
            // none does, and that class needs a constructor that accepts this UnitOfWork.
            Type repository = typeof(UnitOfWork).Assembly.GetTypes().First(type => type.IsClass && !type.IsAbstract && typeof(T).IsAssignableFrom(type));
            return (T)Activator.CreateInstance(repository, this);
        }

        /// <summary>
        /// Closes what a failed call left open when the scope of the request ends.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        private void Open(string connectionString)
        {
            Connection = new NpgsqlConnection(connectionString);
            Connection.Open();
            Transaction = Connection.BeginTransaction();
        }

        private void Close()
        {
            // Nulling after disposal makes a second Close, e.g. Dispose after Commit, do nothing.
            Transaction?.Dispose();
            Connection?.Dispose();
            Transaction = null;
            Connection = null;
        }
    }
}
