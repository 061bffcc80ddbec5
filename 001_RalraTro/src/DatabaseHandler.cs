/*
 * Wraps one SQL Server connection, one command, one data adapter and an optional transaction, each
 * created lazily and shared by the query methods of an instance. The Connection getter opens a new
 * connection whenever the current one is null or closed. The Command getter binds itself to that
 * connection when it is created, and to the current transaction on every access. ExecNonQuery,
 * ExecReader, ExecScalar and GetDataSet set CommandText on the shared command under a lock on the
 * instance, run it, and normally drop it through ClearCommand. Parameters a caller adds to Command
 * beforehand are therefore used by one statement and then discarded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace RalraTro
{
	[Serializable]
	public class DatabaseHandler
	{
		#region Constructor/Destructor
		public DatabaseHandler()
		{
			// The connection string is read only here, from the application configuration. A
			// missing entry and an empty value both raise the same exception, so an instance never
			// exists without a connection string.
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["RalraTroConnectionString"];
			string connectionString = settings != null ? settings.ConnectionString : null;
			if (string.IsNullOrEmpty(connectionString))
				throw new Exception("ConnectionStrings key 'RalraTroConnectionString' is missing !");
			_connectionString = connectionString;
		}

		/// <summary>
		/// Closes the connection when the instance is collected. Any exception from closing is
		/// swallowed, because an exception escaping a finalizer would end the process.
		/// </summary>
		~DatabaseHandler()
		{
			try
			{
				this.CloseConnection();
			}
			catch (Exception)
			{			
			}
		}
		#endregion

		private string _connectionString = "";
		private SqlConnection _DbConnection = null;
		private SqlCommand _DbCommand = null;
		private SqlDataAdapter _DbAdapter = null;
		private SqlDataReader _DbDataReader = null;
		private SqlTransaction _DbTransaction = null;

		/********************************************************************/
		/* Public Methods and Properties									*/
		/********************************************************************/
		public SqlCommand Command
		{
			get
			{
				if (_DbCommand == null)
				{
					// The command is created once, bound to Connection (which opens it), and
					// reused until ClearCommand sets the field back to null.
					_DbCommand = new SqlCommand();
					_DbCommand.Connection = this.Connection;
				}
				//assign transaction (if any)
				_DbCommand.Transaction = _DbTransaction; 
				return _DbCommand;
			}
		}
      
		public SqlConnection Connection
		{
			get
			{
				// A closed connection is not reopened but replaced by a new object. A command
				// created earlier keeps referring to the old connection until ClearCommand makes
				// the next Command access build a new one.
				if (_DbConnection == null 
					|| _DbConnection.State == ConnectionState.Closed) 
				{
					_DbConnection = new SqlConnection();
					_DbConnection.ConnectionString = this._connectionString;
					_DbConnection.Open();
				}
				return _DbConnection;
			}
		}

		public SqlDataAdapter DataAdapter
		{
			get
			{
				if (_DbAdapter == null) 
				{
					_DbAdapter = new SqlDataAdapter();
				}
				return _DbAdapter;
			}
		}

		public SqlDataReader DataReader
		{
			get { return _DbDataReader; }
		}

		public SqlTransaction Transaction
		{
			get 
			{
				return this._DbTransaction; 
			}
			set
			{
				this._DbTransaction = value;
			}
		}

		// Begins a transaction on the current data store.
		public void BeginTransaction()
		{
			try
			{ 
				// Going through Connection guarantees an open connection. The stored transaction
				// is then attached by the Command getter to every later command.
				_DbTransaction = this.Connection.BeginTransaction();
			}
			catch(Exception ) 
			{ 
				throw; 
			}
		}
		// Clear a transaction on the current data store.
		public void ClearTransaction()
		{
			// Only forgets the reference; the transaction is neither committed nor rolled back
			// here.
			try { _DbTransaction = null; }
			catch (Exception ) 
			{}
		}
		// Commits a transaction on the current data store.
		public void CommitTransaction()
		{
			// BeginTransaction must have been called first; otherwise the field is null and this
			// call fails.
			try { _DbTransaction.Commit(); }
			catch (Exception ) { 
				throw; 
			}
		}
		// Rollback a transaction from a pending state.
		public void RollbackTransaction()
		{
			try 
			{ 
				// With no transaction, a rollback is a no-op instead of an error.
				if (_DbTransaction == null) 
					return; 
				_DbTransaction.Rollback(); 
			}
			catch (Exception ) 
			{ 
				throw; 
			}
		}

		// Clears the Command object
		public void ClearCommand()
		{
			if (_DbCommand == null)
				return;
			// After this, the next Command access creates a fresh command with an empty Parameters
			// collection.
			_DbCommand.Cancel(); 
			_DbCommand = null; 
		}

		//Execute a non query SQL statement (Update, Delete, Insert...)
		public bool ExecNonQuery(string sql)
		{
			return ExecNonQuery(sql, false);
		}

		public bool ExecNonQuery(string sql, bool ignoreException)
		{
			return ExecNonQuery(sql, ignoreException, false);
		}

		public bool ExecNonQuery(string sql, bool ignoreException, bool keepCommandObject)
		{
			try
			{ 
				lock (this)
				{
					this.Command.CommandType = CommandType.Text; 
					this.Command.CommandText = sql; 
					this.Command.ExecuteNonQuery(); 
					return true;
				}
			}
			catch 
			{ 
				// With ignoreException a failure yields false instead of rethrowing; the finally
				// block still runs either way.
				if (ignoreException)
					return false; 
				else
					throw;
			}
			finally
			{ 
				if (!keepCommandObject) 
					this.ClearCommand(); 
			}
		}

		//Execute a Select SQL Statement
		public DataTable ExecReader(string sqlSelect, string sqlWhere, string sqlOrderBy)
		{ 
			// TrimStart with an empty char array trims leading whitespace. The keyword is added
			// only when it is missing, e.g. "Id=5" becomes "where Id=5", and an empty sqlOrderBy
			// stays empty, leaving a trailing space.
			if (!string.IsNullOrEmpty(sqlWhere) && !sqlWhere.TrimStart(new char[] { }).StartsWith("where", StringComparison.OrdinalIgnoreCase))
				sqlWhere = "where " + sqlWhere;
			if (!string.IsNullOrEmpty(sqlOrderBy) && !sqlOrderBy.TrimStart(new char[] { }).StartsWith("order by", StringComparison.OrdinalIgnoreCase))
				sqlOrderBy = "order by " + sqlOrderBy;
			string sql = sqlSelect + " " + sqlWhere + " " + sqlOrderBy; 

			return ExecReader(sql); 
		}
      
		public DataTable ExecReader(string sql)
		{
			try
			{
				lock (this)
				{
					this.Command.CommandType = CommandType.Text; 
					this.Command.CommandText = sql; 
					this.DataAdapter.SelectCommand = this.Command; 
					DataSet dsTemp = new DataSet(); 
					this.DataAdapter.Fill(dsTemp); 
					// Only the first table filled from the result sets is returned.
					return dsTemp.Tables[0]; 
				}
			}
			catch 
			{ 
				throw; 
			}
			finally 
			{ 
				this.ClearCommand();
			}
		}
      
		//Execute to retrieve a single value from the query
		public object ExecScalar(string sql)
		{
			try
			{
				lock (this)
				{
					this.Command.CommandType = System.Data.CommandType.Text; 
					this.Command.CommandText = sql; 
					// ExecuteScalar returns the first column of the first row, or null when the
					// query returns no rows.
					return this.Command.ExecuteScalar(); 
				}
			}
			catch 
			{ 
				throw; 
			}
			finally 
			{
				this.ClearCommand(); 
			}
		}

		/// <summary>
		/// Fills from whatever SelectCommand the shared adapter currently holds. Unlike the Exec
		/// methods, it takes no lock and does not clear the command.
		/// </summary>
		public void FillDataAdapter(DataSet ds)
		{
			try 
			{  
				DataAdapter.Fill(ds);
			}
			catch (Exception)
			{
				throw; 
			}
		}

		//Returns the DataSet
		public DataSet GetDataSet(string sql)
		{
			try
			{
				lock (this)
				{
					// Returns every result set as a table of the DataSet, not just the first.
					this.Command.CommandText = sql; 
					this.DataAdapter.SelectCommand = this.Command; 
					DataSet dsTemp = new DataSet(); 
					this.DataAdapter.Fill(dsTemp); 
					return dsTemp; 
				}
			}
			catch 
			{ 
				throw; 
			}
			finally 
			{ 
				this.ClearCommand(); 
			}
		}
      
		//Returns the Table schema
		public DataTable GetTableSchema(string fullTableName)
		{
			// WHERE 1=2 matches no rows, so FillSchema reads only columns, types and keys. Both
			// the table and the DataSet are named after fullTableName, which RecordHandler.Init
			// then takes as the record's table name.
			this.Command.CommandText = "SELECT * FROM " + fullTableName + " WHERE 1=2";
			DataSet dsSchema = new DataSet(fullTableName);
			this.DataAdapter.SelectCommand = this.Command; 
			this.DataAdapter.FillSchema(dsSchema, SchemaType.Source, fullTableName); 
			this.ClearCommand(); 
			if (dsSchema.Tables.Count == 0)
				return null;
			return dsSchema.Tables[0]; 
		}

		//close connection...
		public void CloseConnection()
		{ 
			try
			{
				// Only closes; the connection object is kept, and the Connection getter replaces
				// it on the next use because its state is Closed.
				if (this._DbConnection == null)
					return;
				this._DbConnection.Close(); 
			} 
			catch 
			{ 
			}
		}
	}
}
