using System;
using System.Collections.Generic;
using EVDARIA.Group.Core.DataAccess;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// Base of the tests: the services as Program registers them, one provider for all tests and a
    /// scope for each, on the stand-in databases, emptied before each test.
    /// </summary>
    public abstract class StandIn : IDisposable
    {
        public static readonly string[] Databases = { "tlog", "frt", "callarel", "ccs", "sea", "cls", "kls", "conpg", "pumppg" };

        private static readonly ServiceProvider Provider = Build();

        private readonly IServiceScope _scope = Provider.CreateScope();

        protected StandIn()
        {
            foreach (string database in Databases)
            {
                Run(database, "TRUNCATE standin_rows, standin_calls");
            }
        }

        public void Dispose()
        {
            _scope.Dispose();
        }

        private static ServiceProvider Build()
        {
            ServiceCollection services = new ServiceCollection();
            services.AddSingleton<IConfiguration>(new ConfigurationBuilder().Build());
            Program.AddServices(services);
            return services.BuildServiceProvider();
        }

        protected T Service<T>()
        {
            return _scope.ServiceProvider.GetRequiredService<T>();
        }

        /// <summary>Rows that no table can take: a number, then a word, in one column.</summary>
        protected static readonly object[] UnreadableRows = { new { Value = 1 }, new { Value = "x" } };

        /// <summary>A row whose message is a list, which no ErrorModelcs can take.</summary>
        protected static readonly object UnreadableMessage = new { Status_Message = new[] { "x" } };

        /// <summary>
        /// Runs a call that fails on its procedure's answer, and checks that the failure reaches the
        /// caller and that the unit of work was rolled back, holding no connection.
        /// </summary>
        protected void AssertRolledBack(Action call)
        {
            Assert.ThrowsAny<Exception>(call);
            Assert.Null(((UnitOfWork)Service<IUnitOfWork>()).Connection);
        }

        /// <summary>Puts rows that the procedure answers in the database.</summary>
        protected static void Put(string database, string procedure, params object[] rows)
        {
            foreach (object row in rows)
            {
                Run(database, "INSERT INTO standin_rows VALUES (@procedure, @row::jsonb)", procedure, JsonConvert.SerializeObject(row));
            }
        }

        /// <summary>The parameters of the calls of the procedure that the database kept.</summary>
        protected static List<Dictionary<string, object>> Calls(string database, string procedure)
        {
            List<Dictionary<string, object>> calls = new List<Dictionary<string, object>>();
            using NpgsqlConnection connection = Open(database);
            using NpgsqlCommand command = new NpgsqlCommand("SELECT parameters::text FROM standin_calls WHERE procedure = @procedure", connection);
            command.Parameters.AddWithValue("procedure", procedure);
            using NpgsqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                calls.Add(JsonConvert.DeserializeObject<Dictionary<string, object>>(reader.GetString(0)));
            }
            return calls;
        }

        private static void Run(string database, string sql, string procedure = null, string row = null)
        {
            using NpgsqlConnection connection = Open(database);
            using NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddWithValue("procedure", procedure ?? "");
            command.Parameters.AddWithValue("row", row ?? "");
            command.ExecuteNonQuery();
        }

        private static NpgsqlConnection Open(string database)
        {
            NpgsqlConnection connection = new NpgsqlConnection($"Host=localhost;Database=evdaria_{database};Username=evdaria;Password=evdaria");
            connection.Open();
            return connection;
        }
    }
}
