using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using EVDARIA.Group.Core.DataAccess;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using NpgsqlTypes;

namespace EVDARIA.Group.Core.BaseRepositories.GenericRepository
{
    /// <summary>
    /// Base of the repositories: each call runs one stored procedure of the unit of work's database,
    /// with the parameters as one JSON object, and reads its answer, one JSON array of rows.
    /// </summary>
    public abstract class GenericRepository
    {
        private readonly UnitOfWork _unitOfWork;

        protected GenericRepository(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// A DataTable or a class derived from it takes all rows; string takes the first field of the
        /// first row; any other class takes the first row by property name; no row gives null.
        /// </summary>
        protected T Execute<T>(object parameters, [CallerMemberName] string procedure = null)
        {
            using NpgsqlCommand command = new NpgsqlCommand($"SELECT \"{procedure}\"(@parameters)", _unitOfWork.Connection, _unitOfWork.Transaction);
            command.Parameters.AddWithValue("parameters", NpgsqlDbType.Jsonb, JsonConvert.SerializeObject(parameters));
            JArray rows = JArray.Parse((string)command.ExecuteScalar());
            if (typeof(DataTable).IsAssignableFrom(typeof(T)))
            {
                return rows.ToObject<T>();
            }
            if (rows.Count == 0)
            {
                return default;
            }
            if (typeof(T) == typeof(string))
            {
                return ((JObject)rows[0]).Properties().First().Value.ToObject<T>();
            }
            return rows[0].ToObject<T>();
        }
    }
}
