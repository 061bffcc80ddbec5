/*
 * Holds one shared Repository that wraps a DatabaseHandler, keeps the column schemas of database
 * tables and keeps lookup tables loaded through stored procedures. On first use, Init lists the
 * database tables, builds bracketed names with ComposeFullTableName and stores each schema.
 * GetTableSchema and GetEmptyDataTable then read those stored schemas. Each lookup loader clears
 * the one shared command, sets a procedure and its parameters, and fills a DataSet through the
 * shared adapter. Most loaders cache one table per language and reload it only when it is still
 * null or a different language code is asked for. The static wrappers at the end reach all of this
 * through GetInstance.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RalraTro;

#endregion

namespace RalraTro
{
    public class Repository
    {
        /// <summary>
        /// Builds the instance on first access, and that first access runs Init's schema scan;
        /// every static wrapper below goes through here.
        /// </summary>
        public static Repository GetInstance
        {
            get
            {
                if (_instance == null)
                {
                    // _instance is assigned only after Init completes, so a failed read is
                    // retried on the next call.
                    Repository instance = new Repository();
                    instance.Init();
                    _instance = instance;
                }
                return _instance;
            }
        }
        /// <summary>
        /// Must finish before any schema lookup, because GetTableSchema and GetEmptyDataTable only
        /// search the list that this loop fills.
        /// </summary>
        void Init()
        {
            _dbHandler = new DatabaseHandler();

            // Predefine database schema or execution time increases ten times
            DataTable tables = _dbHandler.Connection.GetSchema("Tables");
            foreach (DataRow row in tables.Rows)
            {
                // A substring test on the type: "BASE TABLE" passes, while "VIEW" does not.
                if (Convert.ToString(row["TABLE_TYPE"]).Contains("TABLE"))
                {
                    // With schema dbo and table Item this yields "[dbo].[Item]".
                    string fullTableName = ComposeFullTableName(null, Convert.ToString(row["TABLE_SCHEMA"]), Convert.ToString(row["TABLE_NAME"]));

                    // A null schema from the handler is skipped, so that table is simply absent
                    // from the list.
                    DataTable schemaTable = _dbHandler.GetTableSchema(fullTableName);
                    if (schemaTable != null)
                        SetTableSchema(schemaTable);
                }
            }
        }
        /// <summary>
        /// Traces: ("Db","dbo","Item") gives "[Db].[dbo].[Item]", (null,"dbo","Item") gives
        /// "[dbo].[Item]", (null,null,"Item") gives "[Item]", ("Db","dbo",null) gives "[Db].[dbo]"
        /// and all empty gives "". With no schema, the table branch overwrites, so
        /// ("Db",null,"Item") gives just "[Item]".
        /// </summary>
        public static string ComposeFullTableName(string databaseName, string schemaName, string tableName)
        {
            string fullTableName = string.Empty;
            if (!string.IsNullOrEmpty(databaseName))
                fullTableName = "[" + databaseName + "].";
            if (!string.IsNullOrEmpty(schemaName))
                fullTableName += "[" + schemaName + "]";
            if (!string.IsNullOrEmpty(tableName))
            {
                if (string.IsNullOrEmpty(schemaName))
                    fullTableName = "[" + tableName + "]";
                else                
                    fullTableName += ".[" + tableName + "]";   
            }
            return fullTableName;
        }
        /// <summary>
        /// tableName is a full name as cached ("[dbo].[Item]") or a bare table name, which is
        /// looked up as "[tableName]".
        /// </summary>
        public DataTable GetTableSchema(string tableName)
        {
            // The name as given is tried first, then it is bracketed as a bare table name; if both
            // miss, the second overload returns null.
            int idx = SearchTableSchema(tableName);
            if (idx != -1)
                return _tableSchemas[idx];
            return GetTableSchema(null, tableName);
        }
        public DataTable GetTableSchema(string schemaName, string tableName)
        {
            int idx = SearchTableSchema(ComposeFullTableName(null, schemaName, tableName));
            if (idx == -1)
                return null;
            else
                return _tableSchemas[idx];
        }
        /// <summary>
        /// Entries are keyed by TableName, ignoring case, so storing a schema for a name already
        /// held replaces it instead of adding a duplicate.
        /// </summary>
        public void SetTableSchema(DataTable schemaTable)
        {
            int idx = SearchTableSchema(schemaTable.TableName);
            if (idx == -1)
                _tableSchemas.Add(schemaTable);
            else
                _tableSchemas[idx] = schemaTable;
        }
        /// <summary>
        /// Linear scan that returns the first index whose name matches ordinally, ignoring case, or
        /// -1 when nothing matches.
        /// </summary>
        int SearchTableSchema(string tableName)
        {
            for (int i = 0; i < _tableSchemas.Count; i++)
            {
                if (_tableSchemas[i].TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// The name must resolve in GetTableSchema: a null result makes the Columns read throw.
        /// Only column names and data types are copied, not keys, constraints or rows.
        /// </summary>
        public DataTable GetEmptyDataTable(string tableName)
        {
            DataTable tbl = new DataTable(tableName);
            DataColumn tblCol;
            foreach (DataColumn col in GetTableSchema(tableName).Columns)
            {
                tblCol = new DataColumn();
                tblCol.ColumnName = col.ColumnName;
                tblCol.DataType = col.DataType;
                tbl.Columns.Add(tblCol);
            }
            return tbl;
        }
        /// <returns>Empty string if none found</returns>
        public string GetArticleMeasureText(int? articleMeasureID, string languageCode)
        {
            // A null ID returns the empty string without loading the measure table.
            if (articleMeasureID != null)
            {
                // This call can reload the shared measure cache if languageCode differs from the
                // language loaded last.
                foreach (DataRow row in GetArticleMeasureTableP(languageCode).Rows)
                {
                    // Compares boxed values, so a match needs the same value and the same boxed
                    // type. The blank first row holds DBNull and never matches.
                    if (row["ArticleMeasureID"].Equals(articleMeasureID))
                        return Convert.ToString(row["Name"]);
                }
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetArticleMeasureTableP(string languageCode)
        {
            // One cached table per kind, tied to a single language. Alternating two language codes
            // reloads from the database on every switch.
            if (_articleMeasureTable == null || _articleMeasureTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[ralraTro].[uspGetArticleMeasureTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                _articleMeasureTable = ds.Tables[0];
                // Row 0 becomes an empty new row, so loaded data starts at index 1. The group,
                // model and language tables do the same; the country and reference group tables do
                // not.
                _articleMeasureTable.Rows.InsertAt(_articleMeasureTable.NewRow(), 0);
                // The language is recorded only after Fill succeeds. If Fill throws, the old table
                // and code both remain and the next call tries again.
                _articleMeasureTableLanguageCode = languageCode;
            }
            return _articleMeasureTable;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetArticleGroupTableP(string languageCode)
        {
            if (_articleGroupTable == null || _articleGroupTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[ralraTro].[uspGetArticleGroupTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.Command.Parameters.Add("@returnAll", SqlDbType.Bit).Value = 1;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                _articleGroupTable = ds.Tables[0];
                // Same empty leading row as the measure table.
                _articleGroupTable.Rows.InsertAt(_articleGroupTable.NewRow(), 0);
                _articleGroupTableLanguageCode = languageCode;
            }
            return _articleGroupTable;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetArticleModelTableP(string languageCode)
        {
            if (_articleModelTable == null || _articleModelTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[ralraTro].[uspGetArticleModelTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                _articleModelTable = ds.Tables[0];
                // Same empty leading row as the measure table.
                _articleModelTable.Rows.InsertAt(_articleModelTable.NewRow(), 0);
                _articleModelTableLanguageCode = languageCode;
            }
            return _articleModelTable;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetCountryTableP(string languageCode)
        {
            if (_countryTable == null || _countryTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[ralraTro].[uspGetCountryTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                // Unlike most loaders here, no empty row is inserted, so index 0 is real data.
                _countryTable = ds.Tables[0];
                _countryTableLanguageCode = languageCode;
            }
            return _countryTable;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetLanguageTableP(string languageCode)
        {
            if (_languageTable == null || _languageTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[Localization].[uspGetLanguageTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                _languageTable = ds.Tables[0];
                // Same empty leading row as the measure table.
                _languageTable.Rows.InsertAt(_languageTable.NewRow(), 0);
                _languageTableLanguageCode = languageCode;
            }
            return _languageTable;
        }
        /// <summary>
        /// An unknown group name resolves to -1, and that -1 is still passed on to the procedure.
        /// </summary>
        public DataTable GetReferenceTable(string referenceGroupName, string languageCode)
        {
            return GetReferenceTable(GetReferenceGroupID(referenceGroupName), languageCode);
        }
        /// <summary>
        /// Not cached: every call queries the database and returns a new table with an empty row at
        /// index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public DataTable GetReferenceTable(int referenceGroupID, string languageCode)
        {
            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "[ralraTro].[uspGetReferenceTable]";
            _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
            _dbHandler.Command.Parameters.Add("@referenceGroupID", SqlDbType.Int).Value = referenceGroupID;
            _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
            DataSet ds = new DataSet();
            _dbHandler.DataAdapter.Fill(ds);
            DataTable tbl = ds.Tables[0];
            tbl.Rows.InsertAt(tbl.NewRow(), 0);
            return tbl;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected DataTable GetReferenceGroupTableP(string languageCode)
        {
            if (_referenceGroupTable == null || _referenceGroupTableLanguageCode != languageCode)
            {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[ralraTro].[uspGetReferenceGroupTable]";
                _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet ds = new DataSet();
                _dbHandler.DataAdapter.Fill(ds);
                // No empty row is inserted, so GetReferenceGroupID sees only real groups.
                _referenceGroupTable = ds.Tables[0];
                _referenceGroupTableLanguageCode = languageCode;
            }
            return _referenceGroupTable;
        }
        public int GetReferenceGroupID(string referenceGroupName)
        {
            // Uses whatever language the group table was last loaded with, so this lookup never
            // changes that cache. Before any load that code is string.Empty, so the first load
            // runs with it.
            foreach (DataRow row in GetReferenceGroupTableP(_referenceGroupTableLanguageCode).Rows)
            {
                // Exact, case-sensitive match on Name. The first matching row wins, and -1 is
                // returned when none matches.
                if (Convert.ToString(row["Name"]) == referenceGroupName)
                    return Convert.ToInt32(row["ReferenceGroupID"]);
            }
            return -1;
        }
        #region Common

        /// <summary>
        /// The single handler whose command and adapter every query method reuses, which is why
        /// those methods are marked Synchronized.
        /// </summary>
        private DatabaseHandler _dbHandler = null;
        /// <summary>
        /// Filled by Init and SetTableSchema, and searched by name through SearchTableSchema.
        /// </summary>
        private List<DataTable> _tableSchemas = new List<DataTable>();

        /// <summary>
        /// Each cached table is paired with the language code it was loaded for. The null table,
        /// not the empty code, is what marks it as not yet loaded.
        /// </summary>
        private DataTable _articleMeasureTable = null;
        private string _articleMeasureTableLanguageCode = string.Empty;
        private DataTable _articleModelTable = null;
        private string _articleModelTableLanguageCode = string.Empty;
        private DataTable _articleGroupTable = null;
        private string _articleGroupTableLanguageCode = string.Empty;
        private DataTable _countryTable = null;
        private string _countryTableLanguageCode = string.Empty;
        private DataTable _languageTable = null;
        private string _languageTableLanguageCode = string.Empty;
        private DataTable _referenceGroupTable = null;
        private string _referenceGroupTableLanguageCode = string.Empty;

        #endregion // Common
        #region Common

        /// <summary>
        /// Runs the given SQL text through the handler as it stands. The catch rethrows unchanged,
        /// and the finally clears the shared command on both success and failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public DataTable Query(string sql)
        {
            try
            {
                return _dbHandler.ExecReader(sql);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _dbHandler.ClearCommand();
            }
        }
        
        #endregion // Common

        #region Public static methods

        /// <summary>
        /// Each wrapper reaches the shared instance, so the first call to any of them also runs
        /// Init.
        /// </summary>
        public static DataTable GetArticleGroupTable(string languageCode)
        {
            return GetInstance.GetArticleGroupTableP(languageCode);
        }
        public static DataTable GetArticleMeasureTable(string languageCode)
        {
            return GetInstance.GetArticleMeasureTableP(languageCode);
        }
        public static DataTable GetArticleModelTable(string languageCode)
        {
            return GetInstance.GetArticleModelTableP(languageCode);
        }
        public static DataTable GetCountryTable(string languageCode)
        {
            return GetInstance.GetCountryTableP(languageCode);
        }
        public static DataTable GetLanguageTable(string languageCode)
        {
            return GetInstance.GetLanguageTableP(languageCode);
        }
        public static DataTable GetReferenceGroupTable(string languageCode)
        {
            return GetInstance.GetReferenceGroupTableP(languageCode);
        }
        /// <summary>
        /// Resolves the group name and queries again on every call, because GetReferenceTable does
        /// not cache.
        /// </summary>
        public static DataTable GetTermsOfPayment(string languageCode)
        {
            return GetInstance.GetReferenceTable("TERMS_OF_PAYMENT", languageCode);
        }
        public static DataTable GetTermsOfDelivery(string languageCode)
        {
            return GetInstance.GetReferenceTable("TERMS_OF_DELIVERY", languageCode);
        }

        #endregion // Public static methods

        /// <summary>
        /// Stays null until a GetInstance call gets through Init without throwing.
        /// </summary>
        private static Repository _instance = null;
    }
}
