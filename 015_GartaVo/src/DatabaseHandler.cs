/*
 * Wraps one SQL Server connection and an optional transaction for a single caller. The Connection
 * property opens the connection lazily and replaces it whenever it is closed. Every query helper
 * builds its command through GetCommandInstance, which binds the current connection and
 * transaction, so statements join any transaction started with BeginTransaction. The query helpers
 * lock on the instance, so their calls on one handler run one at a time. A transaction is used in
 * the order BeginTransaction, then CommitTransaction or RollbackTransaction, then
 * ClearTransaction. Dispose closes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GartaVo
{
    /// <summary>
    /// Database access handler.
    /// </summary>
    [Serializable()]
    public class DatabaseHandler : IDisposable
    {
        /// <summary>
        /// Created and opened only by the Connection getter, and replaced there once it reports
        /// Closed.
        /// </summary>
        private SqlConnection _DbConnection = null;
        /// <summary>
        /// Attached to every command built afterwards, and kept after a commit or rollback until
        /// ClearTransaction or the setter replaces it.
        /// </summary>
        private SqlTransaction _DbTransaction = null;
        private bool disposed = false;

        /// <summary>
        /// Holds either a raw connection string or the value resolved from a configuration key in
        /// Init.
        /// </summary>
        private string _connectionString = "";

        public DatabaseHandler()
        {
            Init(string.Empty);
        }

        public DatabaseHandler(string connectionStringKey)
        {
            Init(connectionStringKey);
        }

        /// <summary>
        /// A true flag or an empty value sends the string through Init as a key, so an empty value
        /// falls back to the default key. Any other value is used directly as the connection
        /// string.
        /// </summary>
        public DatabaseHandler(string connectionString, bool isConfigKey)
        {
            if (isConfigKey || string.IsNullOrEmpty(connectionString))
                Init(connectionString);
            else
                ConnectionString = connectionString;
        }

        private void Init(string connectionStringKey)
        {
            // A null or empty key means the default key "GartaVoConnectionString".
            if (string.IsNullOrEmpty(connectionStringKey))
                connectionStringKey = "GartaVoConnectionString";

            // Resolved once here, so later configuration changes do not reach an existing handler.
            _connectionString = RalraTro.Utils.Config.GetConnectionSetting(connectionStringKey, true);
        }

        public DatabaseHandler(SqlConnectionStringBuilder connectionStringBuilder)
        {
            ConnectionString = connectionStringBuilder.ConnectionString;
        }

        /// <summary>
        /// Finaliser
        /// </summary>
        ~DatabaseHandler()
        {
            // Passes false so the finaliser leaves the managed connection alone and only sets the
            // disposed flag.
            Dispose(false);
        }

        /// <summary>
        /// Release memory and sql server resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag makes repeated Dispose calls no-ops, so the connection is closed at most once
        /// through this path.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    CloseConnection();
                }

                disposed = true;
            }
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// Current connection
        /// </summary>
        public SqlConnection Connection
        {
            get
            {
                // Only the Closed state triggers a new connection. Any other state, such as
                // Broken, returns the existing object unchanged.
                if (_DbConnection == null || _DbConnection.State == ConnectionState.Closed)
                {
                    _DbConnection = new SqlConnection();
                    _DbConnection.ConnectionString = ConnectionString;
                    _DbConnection.Open();
                }

                return _DbConnection;
            }
        }

        /// <summary>
        /// Current transaction
        /// </summary>
        public SqlTransaction Transaction
        {
            get { return _DbTransaction; }
            set { _DbTransaction = value; }
        }


        /// <summary>
        /// Start tranasction
        /// </summary>
        public void BeginTransaction()
        {
            // Reading Connection opens it first if needed, so the transaction always belongs to an
            // open connection.
            _DbTransaction = Connection.BeginTransaction();
        }

        /// <summary>
        /// Clear current transaction
        /// </summary>
        public void ClearTransaction()
        {
            try
            {
                // Drops the reference only. A transaction that was not committed or rolled back is
                // not ended here.
                _DbTransaction = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Commit current tranasction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs BeginTransaction or the setter first, because a null field fails here.
            _DbTransaction.Commit();
        }

        /// <summary>
        /// Rollback current tranasction
        /// </summary>
        public void RollbackTransaction()
        {
            // With no transaction this does nothing, so it is safe to call on error paths.
            if (_DbTransaction == null) return;
            _DbTransaction.Rollback();
        }

        /// <summary>
        /// Execute sql non query
        /// </summary>
        public int ExecNonQuery(string sql)
        {
            return ExecNonQuery(sql, false);
        }
        /// <summary>
        /// Execute sql non query
        /// </summary>
        public int ExecNonQuery(string sql, bool throwExceptionIfNoRowsAffected)
        {
            // Serialises the helpers that share this handler's single connection.
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    cmd.CommandText = sql;

                    int rowsAffected = cmd.ExecuteNonQuery();

                    // For example, an UPDATE that matches no rows returns 0 and throws only when
                    // the flag is true.
                    if (throwExceptionIfNoRowsAffected && rowsAffected == 0)
                        throw new Exception("Sql query '" + sql + "' have no rows affected !");

                    return rowsAffected;
                }
            }
        }

        /// <summary>
        /// Execute sql query and return none forward reader
        /// </summary>
        public IDataReader ExecReader(string sql)
        {
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    cmd.CommandText = sql;

                    // The using disposes the command, not the reader. The caller owns the reader
                    // and must close it before running another command on this connection.
                    return cmd.ExecuteReader(CommandBehavior.Default);
                }
            }
        }


        /// <summary>
        ///  Execute sql query and returns first row/first column
        /// </summary>
        public object ExecScalar(string sql)
        {
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    cmd.CommandText = sql;

                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Retrieves command instance with commandtext set
        /// </summary>
        public SqlCommand GetCommandInstance(string commandText)
        {
            // Takes no lock, and the caller must dispose the returned command.
            SqlCommand cmd = GetCommandInstance(CommandType.Text);
            cmd.CommandText = commandText;
            return cmd;
        }

        /// <summary>
        /// Retrieves command instance
        /// </summary>
        public SqlCommand GetCommandInstance(CommandType commandType)
        {
            // Reading Connection here may open or replace the connection before the command is
            // bound to it.
            return new SqlCommand()
            {
                CommandType = commandType,
                Connection = Connection,
                Transaction = Transaction
            };
        }


        /// <summary>
        /// Retrieves sql data adapter instance
        /// </summary>
        public SqlDataAdapter GetDataAdapter(SqlCommand cmd)
        {
            return new SqlDataAdapter(cmd);
        }

        /// <summary>
        /// Retrieves dataset
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    cmd.CommandText = sql;

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();

                    // Each result set returned by the SQL becomes its own table in the DataSet.
                    adp.Fill(ds);

                    return ds;
                }
            }
        }

        /// <summary>
        /// Retrieves datatable
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    cmd.CommandText = sql;

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    // Only the first result set is returned. SQL that yields no result set leaves
                    // Tables empty, so this index throws.
                    return ds.Tables[0];
                }
            }
        }

        /// <summary>
        /// Retrieves datatable schema
        /// </summary>
        public DataTable GetTableSchema(string fullTableName)
        {
            lock (this)
            {


                SqlCommand cmd = GetCommandInstance(CommandType.Text);

                using (cmd)
                {
                    // WHERE 1=2 matches no rows, so only column metadata comes back. The name is
                    // concatenated as given, so it must already be valid SQL, bracketed where
                    // needed.
                    cmd.CommandText = "SELECT * FROM " + fullTableName + " WHERE 1=2";

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet(fullTableName);
                    // SchemaType.Source keeps the source column names and adds the resulting table
                    // under fullTableName.
                    adp.FillSchema(ds, SchemaType.Source, fullTableName);

                    // Returns null instead of throwing when no schema table was produced.
                    if (ds.Tables.Count == 0)
                        return null;

                    return ds.Tables[0];
                }
            }
        }

        /// <summary>
        /// Close current connection
        /// </summary>
        public void CloseConnection()
        {
            // Close errors are swallowed. The field keeps the closed object, and the next
            // Connection read replaces it.
            try
            {
                if (_DbConnection == null)
                    return;

                _DbConnection.Close();
            }
            catch
            {
            }
        }
    }
}
