/*
 * Exposes a fixed set of named connection strings, each read-only property returning one field of
 * a single operationTLOG_API object created along with this service. The getters read that field
 * on every access, so a caller always sees the object's current value rather than a copy taken at
 * construction.
 */
using Microsoft.Extensions.Configuration;
using EVDARIA.Group.Core.Business.ServiceInterface;


namespace EVDARIA.Group.Application.Services
{
    public class DBConnectionInfo : IDBConnectionInfo
    {
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Created once per DBConnectionInfo instance and never replaced, because the field is
        /// readonly; every property reads from this one object.
        /// </summary>
        private readonly operationTLOG_API Data_Connection = new operationTLOG_API();
        public DBConnectionInfo(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Property names do not always match the field they read: GetConnectionStringDefault
        /// returns ConnectionStringTLOG and GetConnectionStringCore returns ConnectionStringFRT.
        /// </summary>
        public string GetConnectionStringDefault
        {
            get
            {
                return Data_Connection.ConnectionStringTLOG;
            }
        }

        public string GetConnectionStringCore
        {
            get
            {
                return Data_Connection.ConnectionStringFRT;
            }
        }
        
        
            public string GetConnectionStringCALLAREL
        {
            get
            {
                return Data_Connection.ConnectionStringCALLAREL;
            }
        }



        /// <summary>
        /// GetConnectionStringCC reads ConnectionStringCCS, so searching by the property name alone
        /// will not find the field.
        /// </summary>
        public string GetConnectionStringCC
        {
            get
            {
                return Data_Connection.ConnectionStringCCS;
            }
        }
        
        public string GetConnectionStringSea
        {
            get
            {
                return Data_Connection.ConnectionStringSEA;
            }
        }
        public string GetConnectionStringPostgreconn
        {
            get
            {
                return Data_Connection.ConnectionStringCONpg;
            }
        }
        public string GetConnectionStringClsconn
        {
            get
            {
                return Data_Connection.ConnectionStringCLS;
            }
        }
        public string GetConnectionStringKlsconn
        {
            get
            {
                return Data_Connection.ConnectionStringKLS;
            }
        }
        public string GetConnectionStringPostgreconnpump
        {
            get
            {
                return Data_Connection.ConnectionStringPUMPpg;
            }
        }
    }
}
