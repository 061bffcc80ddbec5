/*
 * Builds a bracket-quoted SQL Server object name from optional database, schema and table parts,
 * doubling any closing bracket inside a part so it stays inside its brackets.
 */
using System;
using System.Data.SqlClient;

namespace RalraTro.Utils
{
	#region DataAccess Functionality
	/// <summary>
	/// Data Access Class
	/// </summary>
	public class DataAccess
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="databaseName"></param>
		/// <param name="schemaName"></param>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static string ComposeFullTableName(string databaseName, string schemaName, string tableName)
		{
			string fullTableName = string.Empty;
			if (!string.IsNullOrEmpty(databaseName))
				fullTableName = "[" + databaseName.Replace("]", "]]") + "].";
			if (!string.IsNullOrEmpty(schemaName))
				fullTableName = fullTableName + "[" + schemaName.Replace("]", "]]") + "]";
			// Example: database "Db", no schema, table "T" gives "[Db]..[T]", because the database
			// part already ends with a dot and the table adds one more.
			if (!string.IsNullOrEmpty(tableName))
			{
				if (string.IsNullOrEmpty(fullTableName))
					fullTableName = "[" + tableName.Replace("]", "]]") + "]";
				else
					fullTableName = fullTableName + ".[" + tableName.Replace("]", "]]") + "]";
			}
			return fullTableName;
		}
	}
	#endregion
}
