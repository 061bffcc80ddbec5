using System;
using System.Data;

namespace RalraTro
{
	/// <summary>
	/// Base of the *Set classes: reads rows of a table or view for the record classes
	/// (RecordHandler) through one DatabaseHandler.
	/// </summary>
	public class TableHandler
	{
		protected DatabaseHandler _dbHandler;

		#region Constructor
		/// <summary>
		/// The set owns its own handler.
		/// </summary>
		public TableHandler()
		{
			_dbHandler = new DatabaseHandler();
		}

		/// <summary>
		/// The set shares the caller's handler, and so its transaction.
		/// </summary>
		public TableHandler(ref DatabaseHandler dbHandler)
		{
			_dbHandler = dbHandler;
		}
		#endregion

		/// <summary>
		/// Runs select with the where and sort clauses, each given with or without its keyword;
		/// null or empty parts are left out.
		/// </summary>
		public DataTable Select(string select, string where, string sort)
		{
			return _dbHandler.ExecReader(select, where, sort);
		}

		/// <summary>
		/// The one row the where clause selects. No row gives null, or ERR_RECORD_NOT_FOUND when
		/// throwExceptionIfNotFound is set; more than one row always throws.
		/// </summary>
		public DataRow GetRecord(string select, string where, bool throwExceptionIfNotFound)
		{
			DataTable dt = Select(select, where, null);
			if (dt.Rows.Count == 1)
				return dt.Rows[0];
			if (dt.Rows.Count > 1)
				throw new AException(AException.ERR_QUERY_RETURNS_MORE_THAN_ONE_RECORD, where);
			if (throwExceptionIfNotFound)
				throw new AException(AException.ERR_RECORD_NOT_FOUND, where);
			return null;
		}

		/// <summary>
		/// See Repository.ComposeFullTableName.
		/// </summary>
		public static string ComposeFullTableName(string databaseName, string schemaName, string tableName)
		{
			return Repository.ComposeFullTableName(databaseName, schemaName, tableName);
		}
	}
}
