using System;
using System.Data.SqlClient;

namespace GartaVo.Util
{
    /// <summary>
    /// Provide general data access methods
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// Convert the individual components of schmea.[table] into a single string
        /// </summary>
        /// <param name="databaseName">Name of the database</param>
        /// <param name="schemaName">Name of the schema within the given database</param>
        /// <param name="tableName">Name of the table within the given schema</param>
        public static string ComposeFullTableName(string databaseName, string schemaName, string tableName)
        {
            var fulltablename = string.Empty;

            // Each empty or null part is skipped, so "db", "", "t" gives "[db]..[t]" (the default
            // schema) and "", "s", "t" gives "[s].[t]".
            if (!string.IsNullOrEmpty(databaseName))
                fulltablename = "[" + databaseName + "].";

            // When only the database is given, the result keeps its trailing dot, as in "[db].".
            if (!string.IsNullOrEmpty(schemaName))
                fulltablename = fulltablename + "[" + schemaName + "]";

            if (!string.IsNullOrEmpty(tableName))
            {
                // The dot goes before the table only when a prefix exists, so a table alone
                // becomes "[t]".
                if (string.IsNullOrEmpty(fulltablename))
                    fulltablename = "[" + tableName + "]";
                else
                    fulltablename = fulltablename + ".[" + tableName + "]";
            }

            // All parts empty gives an empty string.
            return fulltablename;
        }

        /// <summary>
        /// The command's text followed by its parameters and their values, for messages and logs
        /// </summary>
        public static string GetSQLText(this SqlCommand cmd)
        {
            var sb = new System.Text.StringBuilder(cmd.CommandText);
            foreach (SqlParameter p in cmd.Parameters)
            {
                sb.Append(Environment.NewLine + p.ParameterName + " = ");
                sb.Append(p.Value == null || Convert.IsDBNull(p.Value) ? "null" : "'" + Convert.ToString(p.Value) + "'");
            }
            return sb.ToString();
        }
    }
}
