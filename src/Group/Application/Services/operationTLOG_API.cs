/*
 * Reads nine division connection strings into get-only properties when an instance is built. Each
 * construction builds a fresh configuration from appsettings.json in the application's base
 * directory, so the file is read again for every instance, and later edits reach only instances
 * created after them.
 */
using System;
using Microsoft.Extensions.Configuration;

namespace EVDARIA.Group.Application.Services
{
    /// <summary>
    /// The connection strings of the divisions' databases, read from the ConnectionStrings section
    /// of appsettings.json beside the program.
    /// </summary>
    public class operationTLOG_API
    {
        public operationTLOG_API()
        {
            // AddJsonFile is not marked optional here, so if appsettings.json is missing, the
            // constructor throws.
            IConfigurationSection connectionStrings = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build()
                .GetSection("ConnectionStrings");
            // The section indexer returns null for a missing key, so an absent entry leaves its
            // property null instead of failing here.
            ConnectionStringTLOG = connectionStrings["TLOG"];
            ConnectionStringFRT = connectionStrings["FRT"];
            ConnectionStringCALLAREL = connectionStrings["CALLAREL"];
            ConnectionStringCCS = connectionStrings["CCS"];
            ConnectionStringSEA = connectionStrings["SEA"];
            ConnectionStringCONpg = connectionStrings["CONpg"];
            ConnectionStringCLS = connectionStrings["CLS"];
            ConnectionStringKLS = connectionStrings["KLS"];
            ConnectionStringPUMPpg = connectionStrings["PUMPpg"];
        }

        public string ConnectionStringTLOG { get; }
        public string ConnectionStringFRT { get; }
        public string ConnectionStringCALLAREL { get; }
        public string ConnectionStringCCS { get; }
        public string ConnectionStringSEA { get; }
        public string ConnectionStringCONpg { get; }
        public string ConnectionStringCLS { get; }
        public string ConnectionStringKLS { get; }
        public string ConnectionStringPUMPpg { get; }
    }
}
