/*
 * Provides an abstract controller base that maps objects derived from DtoBaseClass and
 * DaoBaseClass to SQL Server rows through a DatabaseHandler. It builds SELECT, INSERT, UPDATE and
 * DELETE text from each object's ExtendedPropertyInfoList and binds the values as SqlCommand
 * parameters. Reads go through GetNewInstance, which hands the handler's connection string to the
 * new object, then through LoadValues and ResetDaoObject, which mark the object as a loaded row.
 * Writes run from SaveInstance into WriteRecord, which picks INSERT or UPDATE from EditMode and
 * afterwards marks the object as saved. Navigate turns a key value and a NavigationCommand into a
 * one-row ordered query, and the class also keeps row locks in a LockedByLoginID column, applies
 * cached translations and raises activity-monitoring events keyed by a per-run GUID.
 */
namespace GartaVo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Reflection;
    using System.Text;
    using GartaVo;
    
    using GartaVo.BelvanorException;
    using GartaVo.Cache;
    using GartaVo.Interface;
    using GartaVo.Util;
    /// <summary>
    /// Subclasses share one DatabaseHandler for all calls; whether Dispose releases it depends on
    /// which constructor or SetDatabaseHandler last set it.
    /// </summary>
    [Serializable]
    public abstract class CtlBaseClass : IDisposable
    {

        #region Fields

        #region private

        /// <summary>
        /// Specifies if the database handler handles it's own connection or if the connection was passed via constructor from a master object
        /// </summary>
        private bool disposeDbHandler = false;
        /// <summary>
        /// Guards Dispose so the handler is released at most once even when Dispose is called
        /// repeatedly.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Backing store for UserID; no other member in this class reads it.
        /// </summary>
        public int? _userID = null;
        #endregion

        #region protected

        /// <summary>
        /// Every query and command in this class goes through this handler, and subclasses can use
        /// it directly as well.
        /// </summary>
        protected DatabaseHandler _dbHandler;

        #endregion

        #endregion Fields

        #region Constructor & Destructor

        /// <summary>
        /// The first three constructors create their own handler (default settings, a key, or a
        /// string passed with isConfigKey) and so take ownership of it.
        /// </summary>
        public CtlBaseClass()
        {
            _dbHandler = new DatabaseHandler();
            disposeDbHandler = true;
        }
        public CtlBaseClass(string connectionStringKey)
        {
            _dbHandler = new DatabaseHandler(connectionStringKey);
            disposeDbHandler = true;
        }

        public CtlBaseClass(string connectionString, bool isConfigKey)
        {
            _dbHandler = new DatabaseHandler(connectionString, isConfigKey);
            disposeDbHandler = true;
        }

        /// <summary>
        /// Shares a handler from another object; disposeDbHandler stays false, so disposing this
        /// controller leaves the handler open for its owner.
        /// </summary>
        public CtlBaseClass(DatabaseHandler dbHandler)
        {
            _dbHandler = dbHandler;
        }
        /// <summary>
        /// The finalizer passes false so it never touches the handler, which may already have been
        /// finalized itself.
        /// </summary>
        ~CtlBaseClass()
        {
            Dispose(false);
        }
        #endregion Constructor & Destructor

        #region Public

        #region Methods

        /// <summary>
        /// Releases an owned handler and suppresses finalization, since nothing is left for the
        /// finalizer to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Only a handler created by one of this class's own constructors is disposed;
                    // a shared one belongs to its creator.
                    if (disposeDbHandler)
                        _dbHandler.Dispose();
                }
                disposed = true;
            }
        }

        private string AddPKs<T>(SqlCommand cmd, T instance) where T : DaoBaseClass
        {
            StringBuilder pkWhereStr = null;

            foreach (ExtendedPropertyInfo extendedInfo in instance.ExtendedPropertyInfoList)
            {
                if (extendedInfo.IsIdentity || extendedInfo.IsPrimaryKey)
                {
                    PropertyInfo pInfo = instance.GetPropertyInfo(extendedInfo.PropertyName, true);
                    object val = pInfo.GetValue(instance, null);
                    // The first key column opens the clause with " where ", and each later one is
                    // joined with " and ".
                    if (pkWhereStr == null)
                    {
                        pkWhereStr = new StringBuilder(" where ");
                    }
                    else
                    {
                        pkWhereStr.Append(" and ");
                    }
                    pkWhereStr.Append("[" + extendedInfo.MappedColumnName + "]=@" + extendedInfo.MappedColumnName);
                    cmd.Parameters.AddWithValue("@" + extendedInfo.MappedColumnName, val.CVal(pInfo));
                }
            }
            if (pkWhereStr == null)
            {
                throw new Exception("Table '" + instance.TablenameWithDatabaseSchema + "' contains no primary-key(s) !");
            }
            return pkWhereStr.ToString(); ;

        }
        #endregion

        #region Properties

        /// <summary>
        /// Exposes the current handler, which SetDatabaseHandler may replace.
        /// </summary>
        [Description("get local instance of the database-handler"), Browsable(false)]
        public DatabaseHandler DataAccess
        {
            get
            {
                return _dbHandler;
            }
        }

        [Browsable(false), Category(""), Description("get/set")]
        public int? UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                _userID = value;
            }
        }



        #endregion

        #region Methods

        /// <summary>
        /// Every object built for reading comes from here. Objects implementing IConnectionString
        /// receive this handler's connection string so their own later data access targets the same
        /// database; the method is virtual so subclasses can add setup.
        /// </summary>
        protected virtual T GetNewInstance<T>() where T : DtoBaseClass, new()
        {
            T instance = new T();
            if (instance is IConnectionString)
            {
                (instance as IConnectionString).ConnectionString = DataAccess.ConnectionString;
            }
            return instance;
        }
        /// <summary>
        /// Builds the type's select with the given where clause and expects exactly one matching
        /// row; LoadRecordFromSQL applies the zero-row and many-row rules.
        /// </summary>
        protected T GetInstance<T>(string sqlWhere, bool throwExceptionIfNotFound) where T : DtoBaseClass, new()
        {
            return LoadRecord<T>(GetNewInstance<T>(), sqlWhere, throwExceptionIfNotFound);
        }

        /// <summary>
        /// Runs complete SQL text supplied by the caller instead of building the select, with the
        /// same single-row rules.
        /// </summary>
        protected T GetInstanceFromSQL<T>(string sql, bool throwExceptionIfNotFound) where T : DtoBaseClass, new()
        {
            return LoadRecordFromSQL<T>(GetNewInstance<T>(), sql, throwExceptionIfNotFound);
        }

        /// <summary>
        /// Fills a new object from a row already in memory, without querying the database.
        /// </summary>
        protected T GetInstance<T>(DataRow dr) where T : DaoBaseClass, new()
        {
            T instance = GetNewInstance<T>();
            LoadDataRow<T>(instance, dr);
            return instance;
        }

        protected List<T> GetInstanceList<T>(string sqlWhere, string sqlOrderBy) where T : DtoBaseClass, new()
        {
            return GetInstanceList<T>(sqlWhere, sqlOrderBy, null);
        }


        protected List<T> GetInstanceList<T>(string sqlWhere, string sqlOrderBy, int? top) where T : DtoBaseClass, new()
        {
            return GetInstanceList<T>(sqlWhere, sqlOrderBy, top, string.Empty);
        }

        /// <summary>
        /// Creates a throwaway instance only to get the select list, optionally prefixed and
        /// limited to the top n rows, then combines it with the where and order-by text.
        /// </summary>
        protected List<T> GetInstanceList<T>(string sqlWhere, string sqlOrderBy, int? top, string fieldNamePrefix) where T : DtoBaseClass, new()
        {
            var daoObject = new T();
            string sqlSelect = daoObject.GetSqlSelect(fieldNamePrefix, top);
            return GetInstanceList<T>(SQLBuilder.BuildSqlString(sqlSelect, sqlWhere, sqlOrderBy));
        }

        /// <summary>
        /// Reads the result row by row into new objects; the using block closes the reader even if
        /// loading a row throws. An empty result gives an empty list, not null.
        /// </summary>
        protected List<T> GetInstanceList<T>(string sql) where T : DtoBaseClass, new()
        {
            List<T> instanceList = new List<T>();

            using (IDataReader reader = DataAccess.ExecReader(sql))
            {
                while (reader.Read())
                {
                    T instance = GetNewInstance<T>();
                    LoadDataRow(instance, reader);
                    instanceList.Add(instance);
                }
                return instanceList;
            }
        }

        /// <summary>
        /// Same mapping as the reader overload, but over a table already in memory.
        /// </summary>
        protected List<T> GetInstanceList<T>(DataTable dt) where T : DtoBaseClass, new()
        {
            List<T> instanceList = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                T instance = GetNewInstance<T>();
                LoadDataRow(instance, dr);
                instanceList.Add(instance);
            }
            return instanceList;
        }
        private T LoadRecord<T>(T instance, string sqlWhere, bool throwExceptionIfNotFound) where T : DtoBaseClass
        {
            var sql = SQLBuilder.BuildSqlString(instance.GetSqlSelect(), sqlWhere, string.Empty);
            return LoadRecordFromSQL(instance, sql, throwExceptionIfNotFound);
        }

        /// <summary>
        /// Exactly one row fills and returns the given instance. Zero rows throws RecordNotFound or
        /// returns null according to the flag, and two or more rows always throw, so the where
        /// clause must identify a single row.
        /// </summary>
        private T LoadRecordFromSQL<T>(T instance, string sql, bool throwExceptionIfNotFound) where T : DtoBaseClass
        {
            var dataTable = DataAccess.GetDataTable(sql);
            if (dataTable.Rows.Count == 1)
            {
                LoadDataRow(instance, dataTable.Rows[0]);
                return instance;
            }
            else if (dataTable.Rows.Count == 0)
            {
                if (throwExceptionIfNotFound)
                    throw new RecordNotFound(instance.TablenameWithDatabaseSchema, sql);
                else
                    return null;
            }
            else
            {
                throw new Exception(string.Format("Query '{0}' returns more then on result !", sql));
            }
        }

        /// <summary>
        /// Loading always goes through ResetDaoObject afterwards, so a freshly read object is
        /// treated as an existing, unchanged row.
        /// </summary>
        protected void LoadDataRow<T>(T instance, DataRow datarow) where T : DtoBaseClass
        {
            instance.LoadValues(datarow);
            ResetDaoObject(instance);
        }

        protected void LoadDataRow<T>(T instance, IDataReader reader) where T : DtoBaseClass
        {
            instance.LoadValues(reader);
            ResetDaoObject(instance);
        }

        /// <summary>
        /// For IDaoObject instances this sets EditModeUpdate and clears change tracking, so a later
        /// SaveInstance issues an UPDATE of only the properties edited after loading; other types
        /// are left as they are.
        /// </summary>
        private void ResetDaoObject<T>(T instance)
        {
            if (instance is IDaoObject)
            {
                ((IDaoObject)instance).EditMode = EditModes.EditModeUpdate;
                ((IDaoObject)instance).ResetChangedProperties();
            }
        }


        /// <summary>
        /// Deletes the row matched by the instance's key values, then sets EditModeAdd, so saving
        /// the same object again would insert it as a new row.
        /// </summary>
        public virtual void DeleteInstance<T>(T instance) where T : DaoBaseClass
        {
            using (SqlCommand updateCmd = DataAccess.GetCommandInstance(CommandType.Text))
            {
                string updateSql = "delete from " + instance.TablenameWithDatabaseSchema + AddPKs(updateCmd, instance);
                updateCmd.CommandText = updateSql;
                updateCmd.ExecuteNonQuery();
                instance.ResetChangedProperties();
                instance.EditMode = EditModes.EditModeAdd;
            }
        }


        public virtual void SaveInstance<T>(T instance) where T : DaoBaseClass
        {
            SaveInstance(instance, false);
        }

        /// <summary>
        /// With ignoreChangeTracking true an update writes every writable column instead of only
        /// the changed ones; inserts are unaffected because they always write all non-null values.
        /// </summary>
        public virtual void SaveInstance<T>(T instance, bool ignoreChangeTracking) where T : DaoBaseClass
        {
            WriteRecord(instance, ignoreChangeTracking);
        }

        private void WriteRecord<T>(T instance) where T : DaoBaseClass
        {
            WriteRecord(instance, false);
        }

        /// <summary>
        /// Builds one parameterized statement and runs it. For EditModeAdd it inserts every mapped,
        /// non-identity, writable property with a non-null value; otherwise it updates the mapped,
        /// non-key, writable properties that changed (or all of them when ignoreChangeTracking is
        /// set) and filters by the key. If no column qualifies, nothing runs and the object's state
        /// is left untouched.
        /// </summary>
        private void WriteRecord<T>(T instance, bool ignoreChangeTracking) where T : DaoBaseClass
        {

            using (SqlCommand cmd = DataAccess.GetCommandInstance(CommandType.Text))
            {
                StringBuilder cmdStr = null;
                if (instance.EditMode == EditModes.EditModeAdd)
                {
                    //add new instance
                    StringBuilder valueStr = new StringBuilder();
                    foreach (ExtendedPropertyInfo extendedInfo in instance.ExtendedPropertyInfoList)
                    {
                        if (!string.IsNullOrEmpty(extendedInfo.MappedColumnName) && !extendedInfo.IsIdentity && !extendedInfo.IsReadOnly)
                        {
                            PropertyInfo pInfo = instance.GetPropertyInfo(extendedInfo.PropertyName, true);
                            object val = pInfo.GetValue(instance, null);
                            // Null properties are left out of the insert, so their columns take
                            // the database default or NULL.
                            if (val != null)
                            {
                                if (cmdStr == null)
                                {
                                    cmdStr = new StringBuilder("insert into " + instance.TablenameWithDatabaseSchema + " (");
                                }
                                cmdStr.Append("[" + extendedInfo.MappedColumnName + "],");
                                valueStr.Append("@" + extendedInfo.MappedColumnName + ",");
                                cmd.Parameters.AddWithValue("@" + extendedInfo.MappedColumnName, (val).CVal(pInfo));


                            }
                        }
                    }
                    if (cmdStr != null)
                    {
                        // Each column was appended with a trailing comma, and the final comma is
                        // swapped for the closing text. With Name and Code set, "insert into T
                        // ([Name],[Code]," and "@Name,@Code," become "insert into T
                        // ([Name],[Code]) values (@Name,@Code)".
                        valueStr.Replace(",", ")", valueStr.Length - 1, 1);
                        cmdStr.Replace(",", ") values (" + valueStr, cmdStr.Length - 1, 1);
                    }
                }
                else //update instance
                {
                    foreach (ExtendedPropertyInfo extendedInfo in instance.ExtendedPropertyInfoList)
                    {
                        if (!string.IsNullOrEmpty(extendedInfo.MappedColumnName) && !extendedInfo.IsIdentity && !extendedInfo.IsPrimaryKey && !extendedInfo.IsReadOnly)
                        {
                            // Without ignoreChangeTracking, only properties reported by
                            // ValueChanged are written.
                            if (ignoreChangeTracking || instance.ValueChanged(extendedInfo.PropertyName))
                            {
                                if (cmdStr == null)
                                {
                                    cmdStr = new StringBuilder("update " + instance.TablenameWithDatabaseSchema + " set ");
                                }
                                PropertyInfo pInfo = instance.GetPropertyInfo(extendedInfo.PropertyName, true);
                                object val = pInfo.GetValue(instance, null);
                                cmdStr.Append("[" + extendedInfo.MappedColumnName + "]=@" + extendedInfo.MappedColumnName + ",");
                                // Unlike inserts, an update writes null explicitly as DBNull, so
                                // clearing a property clears the column.
                                if (val == null)
                                {
                                    cmd.Parameters.AddWithValue("@" + extendedInfo.MappedColumnName, DBNull.Value);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + extendedInfo.MappedColumnName, (val).CVal(pInfo));
                                }
                            }
                        }
                    }

                    if (cmdStr != null)
                    {
                        // The trailing comma of the set list is replaced with the key where
                        // clause, and AddPKs adds the key parameters to the same command.
                        cmdStr.Replace(",", AddPKs(cmd, instance), cmdStr.Length - 1, 1);
                    }
                }
                if (cmdStr != null)
                {
                    ExtendedPropertyInfo identityInfo = null;
                    // For inserts into a table with an identity column, the batch also reads
                    // SCOPE_IDENTITY into an output parameter, which yields the identity created
                    // by this insert in the same scope.
                    if (instance.EditMode == EditModes.EditModeAdd && instance.IdentityInfo != null)
                    {
                        //return new new id
                        identityInfo = instance.IdentityInfo;
                        cmdStr.Append(";select @newID = SCOPE_IDENTITY();");
                        var newIDQueryParameter = new SqlParameter("@newID", SqlDbType.Int, 0, identityInfo.MappedColumnName);
                        newIDQueryParameter.Direction = ParameterDirection.Output;
                        newIDQueryParameter.Value = DBNull.Value;
                        newIDQueryParameter.IsNullable = true;
                        cmd.Parameters.Add(newIDQueryParameter);
                    }
                    cmd.CommandText = cmdStr.ToString();
                    // Writes the statement text to debug output only in builds where DEBUG is
                    // defined.
                    Debug.WriteLine(cmd.GetSQLText());
                    cmd.ExecuteNonQuery();
                    // The new key is copied back to the object so it can be updated or deleted by
                    // key afterwards.
                    if (instance.EditMode == EditModes.EditModeAdd && identityInfo != null)
                    {
                        //apply new identity to calling object
                        instance.SetPropertyValue(identityInfo.PropertyName, cmd.Parameters["@newID"].Value, true);
                    }
                    // After a successful write the object counts as an unchanged existing row. If
                    // ExecuteNonQuery throws, these lines are skipped and the object keeps its
                    // previous mode and pending changes.
                    instance.ResetChangedProperties();
                    instance.EditMode = EditModes.EditModeUpdate;

                }
            }
        }

        /// <summary>
        /// Updates the given columns of the row identified by the instance's keys without reading
        /// or changing the object's properties or change tracking. columnNames and vals are
        /// parallel arrays, and each name serves as both the property name used for conversion and
        /// the column name. An empty array returns without touching the database.
        /// </summary>
        public void WriteValues<T>(T instance, string[] columnNames, object[] vals) where T : DaoBaseClass
        {
            using (SqlCommand cmd = DataAccess.GetCommandInstance(CommandType.Text))
            {
                StringBuilder cmdStr = null;

                for (int c = 0; c < columnNames.Length; c++)
                {
                    if (cmdStr == null)
                        cmdStr = new StringBuilder("update " + instance.TablenameWithDatabaseSchema + " set ");
                    PropertyInfo pInfo = instance.GetPropertyInfo(columnNames[c], true);
                    cmdStr.Append("[" + columnNames[c] + "]=@" + columnNames[c] + ",");
                    if (vals[c] == null)
                        cmd.Parameters.AddWithValue("@" + columnNames[c], DBNull.Value);
                    else
                        cmd.Parameters.AddWithValue("@" + columnNames[c], (vals[c]).CVal(pInfo));
                }

                if (cmdStr == null)
                    return;
                cmdStr.Replace(",", AddPKs(cmd, instance), cmdStr.Length - 1, 1);
                cmd.CommandText = cmdStr.ToString();
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Switches to a handler owned elsewhere. A different handler replaces the current one,
        /// which is disposed first if this object created it, and ownership is dropped; passing the
        /// same handler changes nothing.
        /// </summary>
        public void SetDatabaseHandler(ref DatabaseHandler dbHandler)
        {
            if (!ReferenceEquals(_dbHandler, dbHandler))
            {
                if (disposeDbHandler && _dbHandler != null)
                    _dbHandler.Dispose();
                disposeDbHandler = false;
            }
            _dbHandler = dbHandler;
        }


        /// <summary>
        /// Each navigation method below delegates to Navigate, which returns a single record chosen
        /// by comparing and ordering on the primary key.
        /// </summary>
        public virtual T GetRecord<T>(object id, bool throwExceptionIfNotFound) where T : DaoBaseClass, new()
        {
            return Navigate<T>(id, NavigationCommand.MoveTo, throwExceptionIfNotFound);
        }

        public virtual T GetFirstRecord<T>(bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(null, NavigationCommand.MoveFirst, throwExceptionOnEof);
        }
        public virtual T GetNextRecord<T>(object currentID, bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(currentID, NavigationCommand.MoveNext, throwExceptionOnEof);
        }
        public virtual T FindNextRecord<T>(object startID, bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(startID, NavigationCommand.FindNext, throwExceptionOnEof);
        }
        public virtual T GetLastRecord<T>(bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(null, NavigationCommand.MoveLast, throwExceptionOnEof);
        }
        public virtual T GetPreviousRecord<T>(object currentID, bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(currentID, NavigationCommand.MovePrevious, throwExceptionOnEof);
        }
        public virtual T FindPreviousRecord<T>(object startID, bool throwExceptionOnEof) where T : DaoBaseClass, new()
        {
            return Navigate<T>(startID, NavigationCommand.FindPrevious, throwExceptionOnEof);
        }

        public virtual T Navigate<T>(object currentID, NavigationCommand cmd, bool throwException) where T : DaoBaseClass, new()
        {
            return Navigate<T>(currentID, cmd, throwException, string.Empty);
        }

        /// <summary>
        /// Builds a top-1 select whose filter and sort come from the command, joined with
        /// defaultSqlWhere by " and " when both are present. On a key column ID, MoveNext gives
        /// "[ID] &gt; value" with "order by [ID] asc", which is the smallest key above the current
        /// one, and MovePrevious reverses both. FindNext and FindPrevious use &gt;= and &lt;=, so
        /// the start key itself can match, while MoveFirst and MoveLast only sort.
        /// </summary>
        public virtual T Navigate<T>(object currentID, NavigationCommand cmd, bool throwException, string defaultSqlWhere) where T : DaoBaseClass, new()
        {
            T daoObject = new T();
            var pkField = daoObject.PrimaryKeyInfo;
            // CSqlVal renders currentID for the SQL text according to the key's TypeCode, and the
            // same two format arguments serve every case.
            object[] parms = { "[" + pkField.MappedColumnName + "]", currentID.CSqlVal(pkField.TypeCode) };
            string whereFilter = string.Empty;
            string orderBy = string.Empty;


            switch (cmd)
            {
                case NavigationCommand.MoveTo:
                    {
                        whereFilter = string.Format("{0} = {1}", parms);
                        break;
                    }
                case NavigationCommand.MoveFirst:
                    {
                        orderBy = string.Format("order by {0} asc", parms);
                        break;
                    }
                case NavigationCommand.MovePrevious:
                    {
                        whereFilter = string.Format("{0} < {1}", parms);
                        orderBy = string.Format("order by {0} desc", parms);
                        break;
                    }
                case NavigationCommand.FindPrevious:
                    {
                        whereFilter = string.Format("{0} <= {1}", parms);
                        orderBy = string.Format("order by {0} desc", parms);
                        break;
                    }
                case NavigationCommand.MoveLast:
                    {
                        orderBy = string.Format("order by {0} desc", parms);
                        break;
                    }
                case NavigationCommand.MoveNext:
                    {
                        whereFilter = string.Format("{0} > {1}", parms);
                        orderBy = string.Format("order by {0} asc", parms);
                        break;
                    }
                case NavigationCommand.FindNext:
                    {
                        whereFilter = string.Format("{0} >= {1}", parms);
                        orderBy = string.Format("order by {0} asc", parms);
                        break;
                    }
            }
            try
            {
                if (!string.IsNullOrEmpty(defaultSqlWhere) && !string.IsNullOrEmpty(whereFilter)) defaultSqlWhere = defaultSqlWhere + " and ";
                string sql = SQLBuilder.BuildSqlString(daoObject.GetSqlSelect(string.Empty, 1), defaultSqlWhere + " " + whereFilter, orderBy);
                // Always requests an exception on zero rows, so the catch below can turn it into
                // the caller's choice.
                return GetInstanceFromSQL<T>(sql, true);
            }
            catch (RecordNotFound)
            {
                if (throwException)
                {
                    // Running past either end of the table reports EndOfFileException, while a
                    // missing MoveTo key keeps the original RecordNotFound.
                    if (cmd != NavigationCommand.MoveTo)
                    {
                        throw new EndOfFileException(daoObject.TablenameWithDatabaseSchema);
                    }
                    else
                    {
                        throw;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Counts matching rows instead of loading them; zero rows throws RecordNotFound or returns
        /// false according to the flag.
        /// </summary>
        public virtual bool InstanceExists<T>(string sqlWhere, bool throwExceptionIfNotFound) where T : DtoBaseClass, new()
        {

            T instance = new T();
            var sql = SQLBuilder.BuildSqlString("select count(*) from " + instance.TablenameWithDatabaseSchema, sqlWhere, string.Empty);
            if (DataAccess.ExecScalar(sql).CInt() == 0)
            {
                if (throwExceptionIfNotFound) throw new RecordNotFound(instance.TablenameWithDatabaseSchema, sqlWhere);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tries to lock instance for current user
        /// </summary>
        public void LockInstance<T>(T instance) where T : DaoBaseClass
        {
            if (!(instance is ILockable)) throw new Exception("Object doesn't implement the ILockable interface !");
            // Only rows already in the database (EditModeUpdate) are locked, and new objects pass
            // without effect. The lock is set both on the object and in its column through
            // WriteValues using the current UserInformation, which must be assigned beforehand.
            if (instance.EditMode == EditModes.EditModeUpdate)
            {
                (instance as ILockable).LockedByLoginID = UserInformation.LoginID;
                WriteValues(instance, new string[] { "LockedByLoginID" }, new object[] { UserInformation.LoginID });
            }
        }

        /// <summary>
        /// Tries to unlock instance
        /// </summary>
        public void UnLockInstance<T>(T instance) where T : DaoBaseClass
        {
            if (instance is ILockable)
            {
                // Guid.Empty marks an unlocked object, so only a held lock is cleared, first in
                // the database and then in memory.
                if ((instance as ILockable).LockedByLoginID != Guid.Empty)
                {
                    WriteValues(instance, new string[] { "LockedByLoginID" }, new object[] { null });
                    (instance as ILockable).LockedByLoginID = Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Check if the instance is locked for any other user (including administrator)
        /// </summary>
        public bool IsLocked<T>(T instance, bool ignoreMySession) where T : DaoBaseClass
        {
            // Reads the lock owner from the database rather than from the object, so a lock taken
            // by another session is seen. The row counts as locked only when an owner is stored,
            // that owner is another login or ignoreMySession is set, and that login is active and
            // started less than 12 hours ago; an unknown or stale login does not block.
            bool isLocked = false;
            if (instance is ILockable)
            {
                var sql = string.Format("select [LockedByLoginID] from {0} {1}", instance.TablenameWithDatabaseSchema, instance.SqlWhere);
                string loginID = Convert.ToString(DataAccess.ExecScalar(sql));
                if (!string.IsNullOrEmpty(loginID))
                {
                    // Setting ignoreMySession makes the caller's own lock count as well.
                    if (ignoreMySession || loginID != UserInformation.LoginID.ToString())
                    {
                        // The login lookup runs on a separate CtlLogin created with its
                        // parameterless constructor and disposed at the end of the block.
                        using (CtlLogin ctlLogin = new CtlLogin())
                        {
                            var loginInfo = ctlLogin.GetInstance(loginID, false);
                            if (loginInfo != null && loginInfo.Active)
                            {
                                TimeSpan sessionSpan = DateTime.Now - loginInfo.LoginTime;
                                // For example, a login at 08:00 still locks at 19:59 (11.98 hours)
                                // but no longer does at 20:00.
                                if (sessionSpan.TotalHours < 12)
                                {
                                    isLocked = true;
                                }
                            }
                        }
                    }
                }
            }
            return isLocked;
        }

        /// <summary>
        /// Null instances are skipped. The text comes from the shared TranslationCache, keyed by
        /// type, ID, language and this handler's connection string, and the language is stored
        /// alongside it.
        /// </summary>
        public void TranslateInstance<T>(T instance, int? languageID) where T : ITranslatable, new()
        {
            if (instance == null)
                return;

            instance.TranslatedText = TranslationCache.Instance.GetTranslation<T>(instance.ID, languageID, DataAccess.ConnectionString);
            instance.LanguageID = languageID;
        }

        /// <summary>
        /// Translates each element in place; a null list is ignored.
        /// </summary>
        public void TranslateInstanceList<T>(List<T> list, int? languageID) where T : ITranslatable, new()
        {
            if (list == null)
                return;

            foreach (var i in list)
            {
                TranslateInstance(i, languageID);
            }
        }

        #endregion

        #region Activity Monitoring



        public delegate void ActivityMonitoringStartedEvent(object sender, string guid);
        public delegate void ActivityMonitoringStopEvent(object sender, string guid);
        public delegate void ActivityMessageEvent(object sender, string guid, string message);

        public event ActivityMonitoringStartedEvent ActivityMonitoringStarted;
        public event ActivityMessageEvent ActivityMessage;
        public event ActivityMonitoringStopEvent ActivityMonitoringStopped;

        /// <summary>
        /// Holds the GUID string of the current monitoring run; null or empty means no run is
        /// active.
        /// </summary>
        private string _ActivityContext;
        public string ActivityContext
        {
            get { return _ActivityContext; }
            set { _ActivityContext = value; }
        }

        /// <summary>
        /// When true, StopActivityMonitoringIfNotForcedToKeepAlive leaves the run open, so one run
        /// can span several operations.
        /// </summary>
        private bool _KeepActivityMonitoringAlive;
        public bool KeepActivityMonitoringAlive
        {
            get { return _KeepActivityMonitoringAlive; }
            set { _KeepActivityMonitoringAlive = value; }
        }

        public bool ActivityMonitoringIsActive
        {
            get { return !string.IsNullOrEmpty(ActivityContext); }
        }

        /// <summary>
        /// Starts a new run with a fresh GUID even if one is already active, and announces it to
        /// subscribers.
        /// </summary>
        public void StartActivityMonitoring()
        {
            ActivityContext = Guid.NewGuid().ToString();
            if (ActivityMonitoringStarted != null)
            {
                ActivityMonitoringStarted(this, ActivityContext);
            }
        }

        public void SendActivityMessage(string message)
        {
            // Messages are dropped when nobody is subscribed or no run is active.
            if (ActivityMessage != null && !string.IsNullOrEmpty(ActivityContext))
            {
                ActivityMessage(this, ActivityContext, message);
            }
        }

        /// <summary>
        /// Notifies subscribers only if a run was active, but always clears the context, so later
        /// SendActivityMessage calls are ignored.
        /// </summary>
        public void StopActivityMonitoring()
        {
            if (ActivityMonitoringStopped != null && !string.IsNullOrEmpty(ActivityContext))
            {
                ActivityMonitoringStopped(this, ActivityContext);
            }
            ActivityContext = string.Empty;
        }

        public void StopActivityMonitoringIfNotForcedToKeepAlive()
        {
            if (!KeepActivityMonitoringAlive)
                StopActivityMonitoring();
        }


        #endregion
        /// <summary>
        /// Move commands exclude the current key and Find commands include it; MoveTo matches it
        /// exactly, and MoveFirst and MoveLast ignore it.
        /// </summary>
        public enum NavigationCommand
        {
            MoveTo,
            MoveFirst,
            MovePrevious,
            FindPrevious,
            MoveLast,
            MoveNext,
            FindNext
        }

        #endregion
        /// <summary>
        /// Supplies LoginID for locking and lock checks; no constructor here assigns it.
        /// </summary>
        public DtoUserInformation UserInformation { get; set; }
    }
}
