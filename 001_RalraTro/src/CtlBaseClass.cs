/*
 * Provides the base for controllers that load, list, save and delete mapped objects through one
 * DatabaseHandler. Each write path follows the same order on the handler's shared Command: clear
 * it, add SQL parameters while building the statement text from DataFieldAttribute reflection,
 * then execute it. AddPKs supplies the key where clause for deletes and updates. WriteRecord picks
 * insert or update from the instance's EditMode. Loading or saving an object sets its EditMode to
 * update, and a hard delete sets it back to add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using StringBuilder = System.Text.StringBuilder;
using SqlParameter = System.Data.SqlClient.SqlParameter;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using Pair = System.Collections.Generic.KeyValuePair<string, System.Data.SqlDbType>;
using System.Reflection;
using RalraTro.Utils;

namespace RalraTro
{
    /// <summary>
    /// Base class for all Controller (ctl) classes
    /// </summary>
    public abstract class CtlBaseClass : IDisposable
    {
        /// <summary>
        /// global variable for database-handling
        /// </summary>
        protected DatabaseHandler _dbHandler;
        /// <summary>
        /// global variable for current user-id
        /// </summary>
        public int? _userID = null;

        #region << constructor / finalizer / disposable >>

        /// <summary>
        /// Creates a handler owned by this controller alone.
        /// </summary>
        public CtlBaseClass() {
            _dbHandler = new DatabaseHandler();
        }

        /// <summary>
        /// The ref parameter is only read: the controller keeps the caller's handler, so both build
        /// and run commands on the same DatabaseHandler and Command.
        /// </summary>
        public CtlBaseClass(ref DatabaseHandler dbHandler) {
            _dbHandler = dbHandler;
        }

        /// <summary>
        /// Calls Dispose and swallows any exception, because an exception escaping a finalizer ends
        /// the process.
        /// </summary>
        ~CtlBaseClass() {
            try {
                Dispose();
            } catch (Exception) {}
        }

		public void Dispose() {
            try {
			} catch(Exception) {}
		}
        #endregion << constructor / finalizer / disposable >>

        #region << Properties >>

		/// <summary>returns the local _dbHandler object</summary>
		[System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get local instance of the database-handler")]
		public DatabaseHandler DataAccess {
			get {
                return _dbHandler;
			}
		}

		/// <summary>This property contains the user-id of the application.</summary>
        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]		
        public int? UserID {
			get { 
				return _userID;
			}
			set { 
				_userID = value;
			}
		}
		#endregion << Properties >>

		#region << private Methods >>
        private string AddPKs<T>(T instance) where T: DaoBaseClass {
            StringBuilder sqlWhere = null;

            foreach(PropertyInfo pInfo in instance.Properties) {
                DataFieldAttribute dfAttr = Reflection.GetDataFieldAttribute(pInfo);

                if(dfAttr!=null && (dfAttr.IsIdentity || dfAttr.IsPrimaryKey)) {
                    object value = pInfo.GetValue(instance, null);
                    // The first key opens the clause; each later key is joined with and.
                    if(sqlWhere==null) sqlWhere=new StringBuilder(" where ");
                    else               sqlWhere.Append(" and ");
                    sqlWhere.Append("[" + dfAttr.ColumnName + "]=@" + dfAttr.ColumnName);
                    _dbHandler.Command.Parameters.AddWithValue("@"+dfAttr.ColumnName, DataConversion.CVal(value, pInfo));
                }
            }

            // A type without any key column cannot address a single row, so deletes and updates
            // stop here rather than run against the whole table.
            if(sqlWhere==null) throw new Exception("Table " + instance.TablenameWithDatabaseSchema + " contains not primary-key(s) !");
            
            return sqlWhere.ToString();
        }

        /// <summary>
        /// Serves for deleting records from the sql-table occupied by the object.
        /// Can only by used when the affected table doesn't implement any data-change-tracking info and no
        /// auditing log!!!
        /// </summary>
        /// <param name="instance"></param>
        private void DeletedRecord<T>(T instance) where T: DaoBaseClass {
            // Clearing first keeps parameters from an earlier statement out of this one, since
            // AddPKs adds to the same Command.
            _dbHandler.ClearCommand();
            string sql = "delete from " + instance.TablenameWithDatabaseSchema + AddPKs<T>(instance);
            _dbHandler.Command.CommandText = sql;
            _dbHandler.Command.ExecuteNonQuery();

            // Once the row is gone the object counts as new, so a later save would insert it
            // again.
            instance.ResetChangedProperties();
            instance.EditMode = EditModes.EditModeAdd;
        }

        /// <summary>
        /// select data-row from database and fill object with database-values
        /// </summary>
        /// <param name="instance"></param>
        private T LoadRecord<T>(T instance, string sqlWhere, bool throwExceptionIfNotFound) where T: DaoBaseClass {
            // An empty order-by is passed because at most one row is expected.
            DataTable dt = _dbHandler.ExecReader(instance.GetSqlSelect(), sqlWhere, string.Empty);
            // Exactly one row fills the instance. Zero rows either throw or return default(T),
            // which is null for these class types. Two or more rows always throw, since the where
            // clause did not single out one record.
            if(dt.Rows.Count==1) {
                LoadDataRow(instance, dt.Rows[0]);
                return instance;
            } else if(dt.Rows.Count==0) {
                // if record not found
                if(throwExceptionIfNotFound) throw new AException("ERR_RECORD_NOT_FOUND", sqlWhere, instance.TablenameWithDatabaseSchema);
                else                         return default(T);
            } else {
                throw new AException("QUERY_RETURNS_MORE_THAN_ONE_RECORD", sqlWhere, instance.TablenameWithDatabaseSchema);
            }
        }

        /// <summary>
        /// Copies each mapped column found in the row into its property. Mapped columns absent from
        /// the row leave the property untouched, so selects with fewer columns still load.
        /// Afterwards the change list is reset and EditMode set to update, so the next save updates
        /// only later changes.
        /// </summary>
        public void LoadDataRow<T>(T instance, DataRow dr) where T : DaoBaseClass {
            foreach(PropertyInfo pInfo in instance.Properties) {
                DataFieldAttribute dfAttr = Reflection.GetDataFieldAttribute(pInfo);

                if(dfAttr!=null) {
                    int colIdx = dr.Table.Columns.IndexOf(dfAttr.ColumnName);
                    if(colIdx!=-1) {
                        object value;
                        // DBNull becomes null before SetValue.
                        if( Convert.IsDBNull( dr[colIdx] ) ) value = null;
                        else                                 value = dr[colIdx];
                        pInfo.SetValue(instance, value, null);
                    }
                }
            }
            instance.ResetChangedProperties();
            instance.EditMode = EditModes.EditModeUpdate;
        }

        /// <summary>
        /// Serves writing the object-data to the database.
        /// </summary>
        /// <param name="instance">the instance to write</param>
        private void WriteRecord<T>(T instance) where T: DaoBaseClass {
            WriteRecord(instance, false);
        }
        /// <summary>
        /// On update, only changed columns are written unless ignoreChangeTracking is true. When no
        /// column qualifies, no statement runs and neither the change list nor EditMode is touched.
        /// </summary>
        private void WriteRecord<T>(T instance, bool ignoreChangeTracking) where T: DaoBaseClass {
            _dbHandler.ClearCommand();
            StringBuilder sqlUpdate = null;

            // write new record
            if(instance.EditMode == EditModes.EditModeAdd) {
                StringBuilder vals = new StringBuilder();
                StringBuilder fields = null;

                foreach(PropertyInfo pInfo in instance.Properties) {
                    object value = pInfo.GetValue(instance, null);
                    // Null values are left out of the insert, so those columns get their database
                    // default or NULL.
                    if(value!=null) {
                        DataFieldAttribute dfAttr = Reflection.GetDataFieldAttribute(pInfo);
                        // Identity columns are filled by the database, and read-only columns are
                        // never written.
                        if(dfAttr!=null && !dfAttr.IsIdentity && !dfAttr.ReadOnly) {
                            
                            if(fields==null) fields = new StringBuilder("insert into " + instance.TablenameWithDatabaseSchema + " (");
                            fields.Append("[" + dfAttr.ColumnName + "],");
                            vals.Append("@" + dfAttr.ColumnName + ",");
                            _dbHandler.Command.Parameters.AddWithValue("@"+dfAttr.ColumnName, DataConversion.CVal(value, pInfo));
                        }
                    }
                }
                if(fields!=null) {
                    // Both trailing commas are swapped for closing text. Example: Name set, Code
                    // null and Id identity give fields "insert into <table> ([Name]," and vals
                    // "@Name,", joined into "insert into <table> ([Name]) values (@Name)".
                    vals.Replace(",", ")", vals.Length - 1, 1);
                    fields.Replace(",", ") values (" + vals, fields.Length - 1, 1);
                    sqlUpdate = fields;
                }
            } else {
                foreach(PropertyInfo pInfo in instance.Properties) {
                    DataFieldAttribute dfAttr = Reflection.GetDataFieldAttribute(pInfo);

                    // Key columns, identity ones included, stay out of the set list, so their
                    // parameter names never clash with the ones AddPKs adds next.
                    if(dfAttr!=null && !dfAttr.IsPrimaryKey && !dfAttr.ReadOnly && 
                        (ignoreChangeTracking || instance.ValueChanged(dfAttr.ColumnName))
                    ) {
                        if(sqlUpdate==null) sqlUpdate = new StringBuilder("update " + instance.TablenameWithDatabaseSchema + " set ");
                        object val = pInfo.GetValue(instance, null);
                        sqlUpdate.Append("[" + dfAttr.ColumnName + "]=@" + dfAttr.ColumnName + ",");
                        // Unlike the insert path, a null here is written as DBNull, so a cleared
                        // property clears the column.
                        if(val==null) _dbHandler.Command.Parameters.AddWithValue("@"+dfAttr.ColumnName, DBNull.Value);
                        else          _dbHandler.Command.Parameters.AddWithValue("@"+dfAttr.ColumnName, DataConversion.CVal(val, pInfo));
                    }
                }
                if(sqlUpdate != null) {
                    // The set list's trailing comma is replaced by the key where clause.
                    sqlUpdate.Replace(",", AddPKs(instance), sqlUpdate.Length - 1, 1);
                }
            }
            
            if(sqlUpdate==null) return;
            
            // get new identity value
            PropertyInfo pInfoNewID = null;
            // The identity is fetched only on insert: SCOPE_IDENTITY() returns the last identity
            // created in this statement's scope and is passed back through the Int output
            // parameter @newID.
            if( instance.EditMode == EditModes.EditModeAdd && instance.Identity!=null) {
                pInfoNewID = instance.Identity;
                string colName = instance.GetDataFieldAttribute(pInfoNewID).ColumnName;
                // new id is returned only on new records
                sqlUpdate.Append(";select @newID = SCOPE_IDENTITY();");
                // add output Parameter
                SqlParameter prmOutputID = new SqlParameter("@newID", SqlDbType.Int,0, colName);
                prmOutputID.Direction = ParameterDirection.Output;
                prmOutputID.Value = DBNull.Value;
                prmOutputID.IsNullable = true;
                _dbHandler.Command.Parameters.Add(prmOutputID);
            }

            _dbHandler.Command.CommandText = sqlUpdate.ToString();
            _dbHandler.Command.ExecuteNonQuery();

            // get Out Param
            // new id is returned only on new records
            if(instance.EditMode == EditModes.EditModeAdd && pInfoNewID!=null) {
                // Copies the new identity into the object; the parameter is typed Int, so the
                // identity property has to accept an int value.
                pInfoNewID.SetValue(instance, _dbHandler.Command.Parameters["@newID"].Value, null);
            }

            // Success resets tracking and switches an added object to update, so saving it again
            // updates the row instead of inserting a second one.
            instance.ResetChangedProperties();
            instance.EditMode = EditModes.EditModeUpdate;
            // Clearing afterwards drops this statement's parameters, @newID included, from the
            // shared Command.
            _dbHandler.ClearCommand();
        }

        /// <summary>
        /// writes the one or more properties directly to the database
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="vals"></param>
        protected void WriteValues<T>(T instance, string[] columnNames, object[] vals) where T: DaoBaseClass {
            // Each name serves as column name, parameter name and property lookup key. vals needs
            // at least as many entries as columnNames. An empty array returns without running
            // anything.
            _dbHandler.ClearCommand();
            StringBuilder sqlUpdate = null;

            for(int w = 0; w < columnNames.Length; w++) {
                if(sqlUpdate==null) sqlUpdate = new StringBuilder("update " + instance.TablenameWithDatabaseSchema + " set ");

                PropertyInfo pInfo = instance.GetPropertyInfo(columnNames[w], true);
                    sqlUpdate.Append("[" + columnNames[w] + "]=@" + columnNames[w] + ",");
                    if(vals[w]==null) _dbHandler.Command.Parameters.AddWithValue("@"+columnNames[w], DBNull.Value);
                    else              _dbHandler.Command.Parameters.AddWithValue("@"+columnNames[w], DataConversion.CVal(vals[w], pInfo));
            }
            if(sqlUpdate==null) return;
            
            // Key parameters are added after the value parameters, and the statement updates only
            // the row matched by the keys.
            sqlUpdate.Replace(",", AddPKs(instance), sqlUpdate.Length - 1, 1);
            _dbHandler.Command.CommandText = sqlUpdate.ToString();
            _dbHandler.Command.ExecuteNonQuery();
        }
        #endregion << private Methods >>

        #region << public Methods >>
        /// <summary>
        /// Delet instance
        /// </summary>
        /// <param name="instance"></param>
        public virtual void DeleteInstance<T>(T instance) where T: DaoBaseClass {
            // set DateDeleted
            if( instance.GetPropertyInfo("DateDeleted", false) == null) 
            {
                //note: no auditing (DateDeleted) supported, do hard-delete
                DeletedRecord(instance);
                // A type without a DateDeleted property is removed by a hard delete.
                return;
            }

            //auditing (DateDeleted) supported, do soft-delete
            DateTime deleted = DateTime.Now;
            // Soft delete: only DateDeleted is written, by key, using local time, and the row
            // stays in the table.
            string[] columnNames = new string[]{"DateDeleted"};
            object[] vals = new object[]{deleted};
            WriteValues(instance, columnNames, vals);
            // The same value is set on the object so it matches the row; EditMode is left as it
            // was.
            instance.SetValue("DateDeleted", deleted);
        }

        /// <summary>
        /// Gets new instance of object by type
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <returns>New instance of object</returns>
        protected virtual T GetNewInstance<T>() where T: DaoBaseClass, new() {
            // Virtual hook. Only the where-clause GetInstance creates objects through it; the
            // DataRow and list methods call new T() directly.
            return new T();
        }

        /// <summary>
        /// Gets instance of object
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="sqlWhere">SQL where statment</param>
        /// <param name="throwExceptionIfNotFound">Throw exception id not found or not</param>
        /// <returns>Instance of object</returns>
        protected T GetInstance<T>(string sqlWhere, bool throwExceptionIfNotFound) where T: DaoBaseClass, new() {
            // Returns null instead of an object when no row matches and throwExceptionIfNotFound
            // is false.
            return LoadRecord(GetNewInstance<T>(), sqlWhere, throwExceptionIfNotFound);
        }
        protected T GetInstance<T>(DataRow dr) where T: DaoBaseClass, new() {
            // This overload skips both the database and the GetNewInstance hook.
            T instance = new T();
            LoadDataRow(instance, dr);
            return instance;
        }

        ///<summary>Create and fill a list of objects.</summary>
        ///<remarks>This method should not be overrided!!</remarks>
        protected List<T> GetInstanceList<T>(string sqlWhere, string sqlOrderBy) where T: DaoBaseClass, new() {
            return GetInstanceList<T>(sqlWhere, sqlOrderBy, EmptyInstancePosition.None);
        }
        ///<summary>Create and fill a list of objects.</summary>
        ///<remarks>This method should not be overrided!!</remarks>
		protected List<T> GetInstanceList<T>(string sqlWhere, string sqlOrderBy, EmptyInstancePosition emptyInstancePosition) where T: DaoBaseClass, new() {
            // This instance only supplies the select text.
            T instance = new T();
            DataTable dans = _dbHandler.ExecReader(instance.GetSqlSelect(), sqlWhere, sqlOrderBy);

			List<T> list = GetInstanceList<T>(dans, emptyInstancePosition);
            // Translations are filled after the list is built, so any empty item goes through the
            // lookup too.
            LoadTranslations(list);
            return list;
        }

        /// <summary>
        /// Fills the Translation (language ID to text) of translatable instances from the table's
        /// Translation table ([key column], [LanguageID], [Text]) where the database has one.
        /// </summary>
        private void LoadTranslations<T>(List<T> list) where T: DaoBaseClass, new() {
            // Nothing is loaded unless T has a Translation property of exactly Dictionary<int,
            // string> and implements ITranslatable.
            PropertyInfo piTranslation = typeof(T).GetProperty("Translation", typeof(Dictionary<int, string>));
            if(piTranslation==null || !typeof(RalraTro.Interfaces.ITranslatable).IsAssignableFrom(typeof(T))) return;
            DataTableAttribute dta = (DataTableAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(DataTableAttribute));
            // Returns when the repository has no table named after the main table plus
            // "Translation" in the same schema.
            if(Repository.GetInstance.GetTableSchema(dta.SchemaName, dta.TableName + "Translation")==null) return;

            // The identity property supplies both the key column for the select and, later, the
            // value that matches each object to its texts.
            PropertyInfo piID = new T().Identity;
            // The whole translation table is read with no where clause, so texts for every ID are
            // loaded even when the list holds few objects.
            string sql = "select [" + Reflection.GetDataFieldAttribute(piID).ColumnName + "] as [ID],[LanguageID],[Text] from "
                + Repository.ComposeFullTableName(dta.DatabaseName, dta.SchemaName, dta.TableName + "Translation");
            Dictionary<int, Dictionary<int, string>> texts = new Dictionary<int, Dictionary<int, string>>();
            foreach(DataRow dr in _dbHandler.ExecReader(sql).Rows) {
                int id = Convert.ToInt32(dr["ID"]);
                if(!texts.ContainsKey(id)) texts.Add(id, new Dictionary<int, string>());
                // Groups rows by ID, then by language; a repeated ID and language pair keeps the
                // last text read. Example: rows (5,1,"A") and (5,2,"B") give texts[5] = {1:"A",
                // 2:"B"}.
                texts[id][Convert.ToInt32(dr["LanguageID"])] = Convert.ToString(dr["Text"]);
            }
            foreach(T instance in list) {
                Dictionary<int, string> translation;
                // Objects with no matching ID keep their current Translation value.
                if(texts.TryGetValue(Convert.ToInt32(piID.GetValue(instance, null)), out translation))
                    piTranslation.SetValue(instance, translation, null);
            }
        }

        ///<summary>Create and fill a list of data transfer objects from their table or view.</summary>
        protected List<T> GetDtoInstanceList<T>(string sqlWhere, string sqlOrderBy) where T: DtoBaseClass, new() {
            // DTOs are filled by their own LoadValues instead of LoadDataRow, and they get no
            // translations and no empty item.
            DataTable dt = _dbHandler.ExecReader(new T().GetSqlSelect(), sqlWhere, sqlOrderBy);
            List<T> list = new List<T>();
            foreach(DataRow dr in dt.Rows) {
                T instance = new T();
                instance.LoadValues(dr);
                list.Add(instance);
            }
            return list;
        }

        ///<summary>Create and fill a list of objects using an existing datatable.</summary>
        ///<remarks>This method should not be overrided!!</remarks>
        protected List<T> GetInstanceList<T>(DataTable dt) where T: DaoBaseClass, new() {
            return GetInstanceList<T>(dt, EmptyInstancePosition.None);
        }

        ///<summary>Create and fill a list of objects using an existing datatable.</summary>
        ///<remarks>This method should not be overrided!!</remarks>
        protected List<T> GetInstanceList<T>(DataTable dt, EmptyInstancePosition emptyInstancePosition) where T: DaoBaseClass, new() {

			List<T> list = new List<T>();

            // The empty item is a fresh object that is never loaded, so the list holds one more
            // object than there are rows. Example: 3 rows with FirstItem give 4 items, the empty
            // one at index 0.
            if(emptyInstancePosition==EmptyInstancePosition.FirstItem) list.Insert(0, new T());

            foreach(DataRow dr in dt.Rows) {
                T instance = new T();
                LoadDataRow(instance, dr);
                list.Add(instance);
            }
            if(emptyInstancePosition==EmptyInstancePosition.LastItem) list.Add(new T());
            
			return list;
        }
        /// <summary>
        /// Save instance
        /// </summary>
        /// <param name="instance">The object</param>
        protected virtual void SaveInstance<T>(T instance) where T : DaoBaseClass {
            // The protected overload keeps change tracking on; the public one lets callers write
            // all columns on update.
            SaveInstance(instance, false);
        }
        public virtual void SaveInstance<T>(T instance, bool ignoreChangeTracking) where T : DaoBaseClass {
            // Insert or update is chosen inside WriteRecord from EditMode, not here.
            WriteRecord(instance, ignoreChangeTracking);
        }
        #endregion << public Methods >>
    }
}
