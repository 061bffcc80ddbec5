/*
 * Hands out one shared, open SQL Server connection for the process. The static Connection property
 * lazily creates a single instance, which reads the connection string from app configuration. Its
 * private property opens a new connection whenever the cached one is missing or closed.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace RalraTro.SharedDbConnection
{
    public class RalraTroDatabase
	{
        private const string KEYNAME = "RalraTroConnectionString";		
		protected static RalraTroDatabase _instance = null;        
        private string _connectionString = "";
		private SqlConnection _sqlConnection = null;

        public RalraTroDatabase()
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[KEYNAME];
			string cs = settings != null ? settings.ConnectionString : null;            
			// A missing key and an empty string both throw here, before any connection is
			// attempted.
			if (string.IsNullOrEmpty(cs))
				throw new Exception("ConnectionStrings key 'RalraTroConnectionString' is missing !");
			_connectionString = cs;			
		}

        ~RalraTroDatabase()
        {
            // Errors raised while closing are swallowed so the finalizer itself does not throw.
            try
            {
                if (_sqlConnection != null)
                    _sqlConnection.Close();
            }
            catch (Exception) {                
            }                       
        }

        private SqlConnection SqlConnection
        {
            get
            {
                // Any state other than Closed, including Open, returns the cached object
                // unchanged.
                if (_sqlConnection == null || _sqlConnection.State == ConnectionState.Closed ) {                    
                    _sqlConnection = new SqlConnection();
                    _sqlConnection.ConnectionString = _connectionString;
                    _sqlConnection.Open();                    
                }
                return _sqlConnection;
            }            
        }
        
        public static SqlConnection Connection
        {
            get
            {   
                if (_instance == null)
                {                    
                    _instance = new RalraTroDatabase();
                }
                return _instance.SqlConnection;
            }            
        }
    }

}
