/*
 * Abstract base for a record object that maps itself to one table in one of two ways. Either
 * columns are read from a table schema through Init into _arrFields, or public properties carry a
 * data-field attribute and are found by reflection. Each member that builds SQL tests _arrFields
 * first and takes the schema path when it is set. LoadRecord and LoadDataRow fill the object and
 * switch it to update mode. WriteRecord inserts in add mode and updates changed columns in update
 * mode, while DeleteRecord removes by primary key and returns the object to add mode. The write
 * and delete methods run their statements through a caller's DatabaseHandler, clearing its command
 * before and after.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using RalraTro.Utils;

namespace RalraTro
{
	[Obsolete("use DaoBaseClass instead")]
	public abstract class RecordHandler : ChangeTracking
	{
		#region Constructor/Destructor
		protected RecordHandler()
		{
		}
		#endregion

		/// <summary>
		/// Cached full table name, set by Init or built on first access from the class's table
		/// attribute.
		/// </summary>
		private string _tablenameWithDatabaseSchema = string.Empty;
		/// <summary>
		/// Public instance properties of the concrete type, cached on first use by the Properties
		/// getter.
		/// </summary>
		private PropertyInfo[] _properties = null;
		/// <summary>
		/// A new object starts in add mode, so its first WriteRecord inserts.
		/// </summary>
		protected EditModes _editMode = EditModes.EditModeAdd;
		/// <summary>
		/// The columns of a record class that reads its layout from the table schema (Init);
		/// null for a class mapped by [DataField] properties.
		/// </summary>
		protected Fieldinfo[] _arrFields = null;

		public enum EditModes
		{
			EditModeUpdate=1, 
			EditModeAdd=2
		};

		/// <summary>
		/// Where the choices of a lookup field come from.
		/// </summary>
		public enum DataSourceTypes
		{
			None,
			Sql,
			ResultSetByFunction
		};

		/// <summary>
		/// One column of a schema-driven record and its current value.
		/// </summary>
		[Serializable]
		public class Fieldinfo
		{
			public string Name { get; set; }
			public Type DataType { get; set; }
			public object Val { get; set; }
			public bool IsIdentity { get; set; }
			public bool IsPrimaryKey { get; set; }
			public bool ReadOnly { get; set; }
			public DataSourceTypes DataSourceType { get; set; }
			public string DataSource { get; set; }
			public string DataTextField { get; set; }
			public string DataValueField { get; set; }
		}

		#region schema-driven fields
		/// <summary>
		/// Takes the columns, keys and table name from a table schema (Repository.GetTableSchema);
		/// an identity column counts as a primary key.
		/// </summary>
		protected void Init(DataTable schema)
		{
			// The table name comes from the schema's own name, e.g. the name GetTableSchema gives
			// it.
			_tablenameWithDatabaseSchema = schema.TableName;
			_arrFields = new Fieldinfo[schema.Columns.Count];
			for (int i = 0; i < schema.Columns.Count; i++)
			{
				DataColumn col = schema.Columns[i];
				Fieldinfo fi = new Fieldinfo();
				fi.Name = col.ColumnName;
				fi.DataType = col.DataType;
				fi.IsIdentity = col.AutoIncrement;
				fi.IsPrimaryKey = col.AutoIncrement || Array.IndexOf(schema.PrimaryKey, col) >= 0;
				// The schema's ReadOnly flag is kept, so such columns are skipped by both insert
				// and update.
				fi.ReadOnly = col.ReadOnly;
				_arrFields[i] = fi;
			}
		}

		/// <summary>
		/// Index of the column in _arrFields (case-insensitive), -1 when there is none.
		/// </summary>
		public int FieldIndex(string columnName)
		{
			// Valid only for a schema-driven record; _arrFields must have been set by Init.
			for (int i = 0; i < _arrFields.Length; i++)
			{
				if (string.Equals(_arrFields[i].Name, columnName, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}

		private Fieldinfo Field(string columnName)
		{
			int i = FieldIndex(columnName);
			if (i == -1)
				throw new Exception("Table " + this.TablenameWithDatabaseSchema + " has no column '" + columnName + "' !");
			return _arrFields[i];
		}

		public object GetVal(string columnName)
		{
			return Field(columnName).Val;
		}

		/// <summary>
		/// Sets the value (DBNull is kept as null); a new value marks the column as changed.
		/// </summary>
		public void SetVal(string columnName, object value)
		{
			Fieldinfo fi = Field(columnName);
			object val = fi.Val;
			// A property cannot be passed by ref, so the value goes through a local copy and is
			// written back afterwards.
			SetPropertyValue(fi.Name, ref val, Convert.IsDBNull(value) ? null : value);
			fi.Val = val;
		}

		/// <summary>
		/// "where [Key]=value" from the primary-key columns (or [DataField] properties).
		/// </summary>
		[Browsable(false)]
		public string SqlWhere
		{
			get
			{
				StringBuilder sb = null;
				if (_arrFields != null)
				{
					foreach (Fieldinfo fi in _arrFields)
					{
						if (!fi.IsPrimaryKey)
							continue;
						// The first key opens the clause and each later key is joined with " and
						// ". For example, two keys give "where [A]=… and [B]=…", with each value
						// written out by DaoBaseClass.SqlLiteral.
						sb = (sb == null) ? new StringBuilder("where ") : sb.Append(" and ");
						sb.Append("[" + fi.Name + "]=" + DaoBaseClass.SqlLiteral(fi.Val));
					}
				}
				else
				{
					foreach (PropertyInfo pi in this.Properties)
					{
						DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
						if (dfa == null || !dfa.IsPrimaryKey)
							continue;
						sb = (sb == null) ? new StringBuilder("where ") : sb.Append(" and ");
						sb.Append("[" + dfa.ColumnName + "]=" + DaoBaseClass.SqlLiteral(pi.GetValue(this, null)));
					}
				}
				if (sb == null)
					throw new Exception("Table " + this.TablenameWithDatabaseSchema + " contains not primary-key(s) !");
				return sb.ToString();
			}
		}

		/// <summary>
		/// Adds "[Key]=@Key and ..." parameters of the primary-key columns to the command.
		/// </summary>
		private string SchemaKeyCondition(DatabaseHandler dbHandler)
		{
			StringBuilder sb = null;
			foreach (Fieldinfo fi in _arrFields)
			{
				if (!fi.IsPrimaryKey)
					continue;
				sb = (sb == null) ? new StringBuilder(" where ") : sb.Append(" and ");
				sb.Append("[" + fi.Name + "]=@" + fi.Name);
				// Key values become parameters named after their column, with null sent as
				// DBNull.Value. The parameters sit on the shared command, so the returned clause
				// must run on that same command before it is cleared.
				dbHandler.Command.Parameters.AddWithValue("@" + fi.Name, fi.Val ?? DBNull.Value);
			}
			if (sb == null)
				throw new Exception("Table " + this.TablenameWithDatabaseSchema + " contains not primary-key(s) !");
			return sb.ToString();
		}

		/// <summary>
		/// Insert (every non-null, writable column; the identity comes back by SCOPE_IDENTITY) or
		/// update (the changed columns, or all when ignoreChangeTracking) of a schema-driven record.
		/// </summary>
		private void WriteSchemaRecord(DatabaseHandler dbHandler, bool ignoreChangeTracking)
		{
			StringBuilder sql = null;
			Fieldinfo identity = null;
			if (this.EditMode == EditModes.EditModeAdd)
			{
				StringBuilder values = new StringBuilder();
				foreach (Fieldinfo fi in _arrFields)
				{
					if (fi.IsIdentity)
						identity = fi;
					// Null values are left out of the insert, so the database supplies those
					// columns.
					if (fi.IsIdentity || fi.ReadOnly || fi.Val == null)
						continue;
					sql = (sql == null) ? new StringBuilder("insert into " + this.TablenameWithDatabaseSchema + " (") : sql.Append(",");
					sql.Append("[" + fi.Name + "]");
					values.Append((values.Length == 0 ? "@" : ",@") + fi.Name);
					dbHandler.Command.Parameters.AddWithValue("@" + fi.Name, fi.Val);
				}
				// With nothing to insert, no statement runs and both EditMode and change tracking
				// stay unchanged.
				if (sql == null)
					return;
				sql.Append(") values (" + values + ")");
				if (identity != null)
				{
					// The appended statement returns the new identity of the same batch through an
					// Int output parameter.
					sql.Append(";select @newID = SCOPE_IDENTITY();");
					SqlParameter p = new SqlParameter("@newID", SqlDbType.Int);
					p.Direction = ParameterDirection.Output;
					p.Value = DBNull.Value;
					dbHandler.Command.Parameters.Add(p);
				}
			}
			else
			{
				foreach (Fieldinfo fi in _arrFields)
				{
					// Key columns are never set, and other columns are set only when changed
					// unless ignoreChangeTracking is true.
					if (fi.IsPrimaryKey || fi.ReadOnly || !(ignoreChangeTracking || this.ValueChanged(fi.Name)))
						continue;
					sql = (sql == null) ? new StringBuilder("update " + this.TablenameWithDatabaseSchema + " set ") : sql.Append(",");
					sql.Append("[" + fi.Name + "]=@" + fi.Name);
					dbHandler.Command.Parameters.AddWithValue("@" + fi.Name, fi.Val ?? DBNull.Value);
				}
				// With no changed columns, nothing runs and change tracking is not reset.
				if (sql == null)
					return;
				sql.Append(SchemaKeyCondition(dbHandler));
			}
			// keepCommandObject is true so @newID can still be read after execution; WriteRecord's
			// finally clears the command.
			dbHandler.ExecNonQuery(sql.ToString(), false, true);
			if (identity != null)
				identity.Val = dbHandler.Command.Parameters["@newID"].Value;
			this.ResetChangedProperties();
			this.EditMode = EditModes.EditModeUpdate;
		}
		#endregion

		#region public properties
		[Description("get/set EditMode")]
		[Browsable(false)]
		public EditModes EditMode
		{
			get
			{
				return _editMode;
			}
			set
			{
				_editMode = value;
			}
		}
		#endregion

		#region Attributes
		/********************************************************************/
		/* Attribute-methods												*/
		/********************************************************************/
		/// <summary>
		/// Returns DataFieldAttribute of the PropertyInfo (null if not found)
		/// </summary>
		/// <param name="pi"></param>
		/// <returns>returns DataFieldAttribute of the PropertyInfo (null if not found)</returns>
		[Browsable(false)]
		[Description("get DataFieldAttribute of the property info")]
		public DataFieldAttribute GetDataFieldAttribute(PropertyInfo pi)
		{
			//--get attribute
			BaseFieldAttribute[] bfa =
				(BaseFieldAttribute[])pi.GetCustomAttributes(
				typeof(BaseFieldAttribute), true);
			// Only the first matching attribute is examined; the result is null when that
			// attribute is not a DataFieldAttribute.
			if (bfa.Length > 0)
				return bfa[0] as DataFieldAttribute;
            else
				return null;
		}
		#endregion
       
		#region Properties
		[Browsable(false)]
		[Description("get identity")]
		public PropertyInfo Identity 
		{ 
			get 
			{
				// The first property whose data-field attribute marks it as identity is returned.
				foreach (PropertyInfo pi in this.Properties) 
				{
					DataFieldAttribute dfa = this.GetDataFieldAttribute(pi); 
					if (dfa != null && dfa.IsIdentity) 
						return pi; 
				}
				return null; 
			}
		}

		[Browsable(false)]
		[Description("get Tablename including schema (i.g. [dbo].[Adress]")]
		public string TablenameWithDatabaseSchema 
		{ 
			get 
			{
				if (string.IsNullOrEmpty(_tablenameWithDatabaseSchema))
				{
					Type o = this.GetType(); 
					DataTableAttribute[] dta = (DataTableAttribute[])o.GetCustomAttributes(typeof(DataTableAttribute), true); 
					// The class must carry a DataTableAttribute for dta[0] to exist. The database
					// name is passed empty, whereas Reflection.GetTablenameWithDatabaseSchema
					// passes the attribute's DatabaseName.
					_tablenameWithDatabaseSchema = DataAccess.ComposeFullTableName(string.Empty, dta[0].SchemaName, dta[0].TableName); 
				}
				return _tablenameWithDatabaseSchema; 
			} 
		}

		[Browsable(false)]
		public PropertyInfo[] Properties
		{ 
			get 
			{
				if (_properties == null) 
				{ 
					//--get properties
					Type o = this.GetType(); 					
					_properties = o.GetProperties(BindingFlags.Public | BindingFlags.Instance); 
				}
				return _properties; 
			} 
		}

		[Browsable(false)]
		public string SqlSelect 
		{ 
			get 
			{ 
				// Schema-driven records list their schema columns through GetSqlSelect instead of
				// their properties.
				if (_arrFields != null)
					return GetSqlSelect();
				StringBuilder sb = null; 
				foreach (PropertyInfo pi in this.Properties) 
				{ 
					BaseFieldAttribute[] bfa = (BaseFieldAttribute[]) pi.GetCustomAttributes(typeof(BaseFieldAttribute), true); 
					if (bfa.Length > 0) { 
						if (sb == null) 
							sb = new StringBuilder("select "); 
						DataFieldAttribute dfa = bfa[0] as DataFieldAttribute; 
						sb.Append("[" + dfa.ColumnName + "],"); 
					} 
				} 
				if (sb != null) { 
					// The trailing comma is replaced by the FROM clause, e.g. "select
					// [Id],[Name]," becomes "select [Id],[Name] from " followed by the table name.
					sb.Replace(",", " from " + this.TablenameWithDatabaseSchema, (sb.Length - 1), 1); 
				} 
				return sb.ToString(); 
			} 
		}

		#endregion

		#region I/O from/to Database
		/********************************************************************/
		/* Database I/O methods												*/
		/********************************************************************/
		public virtual void DeleteRecord(ref DatabaseHandler dbHandler)
		{
			try
			{
				//-- clear database command
				dbHandler.ClearCommand();
                
				//-- Try to delete record
				string sqlDel = "DELETE FROM " + this.TablenameWithDatabaseSchema; 
				StringBuilder sqlWhere = null;
				// SchemaKeyCondition adds its own key parameters to the command, so the property
				// branch below is skipped entirely.
				if (_arrFields != null)
					sqlWhere = new StringBuilder(SchemaKeyCondition(dbHandler));
				else
				//-- Read properties of class with their custom attributes
				foreach (PropertyInfo pi in this.Properties) 
				{
					DataFieldAttribute dfa = 
						Reflection.GetDataFieldAttribute(pi);
					if (dfa != null) 
					{
						if (dfa.IsPrimaryKey) 
						{
							//--get value
							object o = pi.GetValue(this, null);
							//--build sql
							if (sqlWhere == null)
								sqlWhere = new StringBuilder(" where ");
							else
								sqlWhere.Append(" and ");
							// Each key is matched through a parameter named after its column,
							// joined with " and " like SqlWhere.
							sqlWhere.Append("[" + dfa.ColumnName + "]=@" + dfa.ColumnName);
							//--add parameter
							dbHandler.Command.Parameters.AddWithValue("@" + dfa.ColumnName, DataConversion.CVal(o, pi)); 
						}
					}
				}

				//--row to delete found ?
				if (sqlWhere == null)
					throw(new Exception("Table " + this.TablenameWithDatabaseSchema + " contains not primary-key(s) - deleting not possible !"));

				dbHandler.Command.CommandText = sqlDel;
				// The command is kept so the finally block is the single place that clears it.
				dbHandler.ExecNonQuery(sqlDel + sqlWhere,false,true);
				this.ResetChangedProperties();
				// A deleted object returns to add mode, so a later WriteRecord inserts it again.
				this._editMode = EditModes.EditModeAdd;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				//-- clear database command
				dbHandler.ClearCommand();
			}
		}

		public void LoadDataRow(System.Data.DataRow dr)
		{
			if (_arrFields != null)
			{
				foreach (Fieldinfo fi in _arrFields)
				{
					// Columns missing from the row leave the field's old value in place, and
					// DBNull is stored as null.
					int idx = dr.Table.Columns.IndexOf(fi.Name);
					if (idx != -1)
						fi.Val = Convert.IsDBNull(dr[idx]) ? null : dr[idx];
				}
			}
			else
			//--Read properties of class with their custom attributes
			foreach (PropertyInfo pi in this.Properties) 
			{
				//--DataField set?  
				BaseFieldAttribute[] bfa = (BaseFieldAttribute[])pi.GetCustomAttributes( typeof(BaseFieldAttribute), true);
				if (bfa.Length > 0) 
				{
					//--get attribute of field
					DataFieldAttribute dfa = bfa[0] as DataFieldAttribute;
					// Properties whose column is not in the row are skipped and keep their current
					// value.
					int columnIndex = dr.Table.Columns.IndexOf(dfa.ColumnName); 
					if (columnIndex == -1)
						continue; 
					object dataValue;
					if (Convert.IsDBNull(dr[columnIndex]))
						dataValue = null; 
					else
						dataValue = dr[columnIndex]; 
					//--assign value of DataRow
					pi.SetValue(this, dataValue, null); 
				}
			}
			// The loaded values become the baseline for change tracking, and the object is treated
			// as an existing row.
			this.ResetChangedProperties();
			this.EditMode = EditModes.EditModeUpdate; 
		}

		public bool LoadRecord(ref DatabaseHandler dbHandler, string where, bool ignoreException)
		{ 
			try 
			{
				//-- add where?
				if (!where.TrimStart().StartsWith("where", StringComparison.OrdinalIgnoreCase))
					where = "where " + where;
        
				//-- and read record
				System.Data.DataTable dt = dbHandler.ExecReader(this.SqlSelect + " " + where);
				// Exactly one row is required. Zero or several rows raise AException with the
				// condition text, and with ignoreException those cases also return false.
				if (dt.Rows.Count == 1)
				{
					LoadDataRow(dt.Rows[0]);
					return true;
				}
				else if (dt.Rows.Count == 0)
					throw new AException("ERR_RECORD_NOT_FOUND", where);
				else
					throw new AException("QUERY_RETURNS_MORE_THAN_ONE_RECORD", where); 
			}
			catch 
			{ 
				if (ignoreException)
					return false;
				else
					throw;
			}
			finally
			{
				//-- clear database command
				dbHandler.ClearCommand();
			}
		}

		public string GetSqlSelect()
		{
			return GetSqlSelect(string.Empty);
		}
      
		/// <summary>
		/// Read Properties of the object (with a data field attribute) 
		/// and build an SQL-select statement by returning the string.
		/// </summary>
		/// <returns>Returns an SQL-select statement as string</returns>
		public string GetSqlSelect(string fieldnamePrefix)
		{ 
			StringBuilder sb = null;

			// A trailing dot is stripped and then added back, so "a." and "a" both give the table
			// with " as a" and columns like "a.[Id]".
			if (!string.IsNullOrEmpty(fieldnamePrefix) && fieldnamePrefix.EndsWith("."))
				fieldnamePrefix = fieldnamePrefix.Substring(0, fieldnamePrefix.Length - 1); 

			string tablename = this.TablenameWithDatabaseSchema;
			if (!string.IsNullOrEmpty(fieldnamePrefix))
			{
				tablename = tablename + " as " + fieldnamePrefix;
				fieldnamePrefix = fieldnamePrefix + "."; 
			}

			//--columns of a schema-driven record
			if (_arrFields != null)
			{
				foreach (Fieldinfo fi in _arrFields)
				{
					if (sb == null) 
						sb = new StringBuilder("select "); 
					sb.Append(fieldnamePrefix + "[" + fi.Name + "],"); 
				}
			}
			else
			//--read properties of class with attribute
			foreach (PropertyInfo pi in this.Properties)
			{
				//--get attribute of property
				BaseFieldAttribute[] bfa = (BaseFieldAttribute[])pi.GetCustomAttributes(
                    typeof(BaseFieldAttribute), true);
				if (bfa.Length > 0) 
				{
					if (sb == null) 
						sb = new StringBuilder("select "); 
					DataFieldAttribute dfa = bfa[0] as DataFieldAttribute; 
					sb.Append(fieldnamePrefix + "[" + dfa.ColumnName + "],"); 
				}
			}
			//--append table and remove commas
			if (sb != null) 
			{ 
				// The last comma becomes " from " plus the possibly aliased table name.
				sb.Replace(",", " from " + tablename, (sb.Length-1), 1); 
			}
			return sb.ToString();
		}

		public virtual void WriteRecord(ref DatabaseHandler dbHandler)
		{
			this.WriteRecord(ref dbHandler, false);
		}
		public virtual void WriteRecord(ref DatabaseHandler dbHandler, bool ignoreChangeTracking)
		{ 
			try 
			{
				//-- clear database command
				dbHandler.ClearCommand(); 
				// Schema-driven records are written by WriteSchemaRecord; the return still runs
				// the finally block.
				if (_arrFields != null)
				{
					WriteSchemaRecord(dbHandler, ignoreChangeTracking);
					return;
				}

				//-- Some contained attribut-vars will be needed, 
				//-- so save them temporariliy
				StringBuilder sqlUpdate = null;

				if (this.EditMode == EditModes.EditModeAdd) 
				{ 
					StringBuilder sqlValues = new StringBuilder(); 
					foreach (PropertyInfo pi in this.Properties)
					{
						//-- get value of property
						BaseFieldAttribute[] bfa = (BaseFieldAttribute[])pi.GetCustomAttributes(typeof(BaseFieldAttribute), true); 
						if (bfa.Length > 0) 
						{
							DataFieldAttribute dfa = bfa[0] as DataFieldAttribute;
							//-- get value
							object o = pi.GetValue(this, null); 
							//-- If it has a value....
							if (!dfa.IsIdentity && o != null) 
							{
								if (sqlUpdate == null)
									sqlUpdate = new StringBuilder("insert into " + this.TablenameWithDatabaseSchema + " ("); 
								sqlUpdate.Append("[" + dfa.ColumnName + "],"); 
								sqlValues.Append("@" + dfa.ColumnName + ","); 

								//-- Add Parameters
								dbHandler.Command.Parameters.AddWithValue("@" + dfa.ColumnName, DataConversion.CVal(o, pi)); 
							}
						}
					} 
					if (sqlUpdate != null) 
					{
						// The trailing commas are turned into the closing parts, e.g. "insert into
						// T ([A],[B]," and "@A,@B," become "insert into T ([A],[B]) values
						// (@A,@B)".
						sqlValues.Replace(",", ")", (sqlValues.Length - 1), 1); 
						sqlUpdate.Replace(",", ") values (" + sqlValues, (sqlUpdate.Length - 1), 1); 
					}
				}
				// Create a Update String
				else 
				{
					StringBuilder sqlWhere = null; 
					foreach (PropertyInfo pi in this.Properties)
					{
						//--get value
						BaseFieldAttribute[] bfa = (BaseFieldAttribute[])pi.GetCustomAttributes(typeof(BaseFieldAttribute), true); 
						if (bfa.Length > 0) 
						{
							DataFieldAttribute dfa = bfa[0] as DataFieldAttribute; 
							//--get value
							object o = pi.GetValue(this, null); 

							//--Normal fields (without being a primary key) for update
							if (!dfa.IsPrimaryKey && (ignoreChangeTracking || this.ValueChanged(dfa.ColumnName))) 
                            { 
								if (sqlUpdate == null) 
									sqlUpdate = new StringBuilder("update " + this.TablenameWithDatabaseSchema + " set "); 
								sqlUpdate.Append("[" + dfa.ColumnName + "]=@" + dfa.ColumnName + ",");

								//-- Add Parameters
								if (o == null)
									dbHandler.Command.Parameters.AddWithValue("@" + dfa.ColumnName, System.DBNull.Value);
								else
									dbHandler.Command.Parameters.AddWithValue("@" + dfa.ColumnName, DataConversion.CVal(o, pi)); 
							}
							//-- Set the Primary Keys values for the WHERE Clause
							if (dfa.IsPrimaryKey) { 
								// Key values are added as parameters too, building the WHERE
								// clause alongside the SET list.
								if (sqlWhere == null) 
									sqlWhere = new StringBuilder(" where "); 
								else 
									sqlWhere.Append(" and "); 

								sqlWhere.Append("[" + dfa.ColumnName + "]=@" + dfa.ColumnName); 

								//-- Add Parameters
								dbHandler.Command.Parameters.AddWithValue("@" + dfa.ColumnName, DataConversion.CVal(o, pi)); 
							}
						}
					}
					// A class without keys fails here even when no column changed.
					if (sqlWhere == null)
						throw(new Exception("Table " + this.TablenameWithDatabaseSchema + " contains not primary-key(s) - update not possible !"));
               
					//--Add the where statement
					if (sqlUpdate != null) 
						sqlUpdate.Replace(",", sqlWhere.ToString(), (sqlUpdate.Length - 1), 1); 
				}
				// Neither an insert without values nor an update without changes runs a statement,
				// and the object is left unchanged.
				if (sqlUpdate == null)
					return;
				PropertyInfo piAutoIncrement = null; 
				//--new record and identity existing, so set new identity 
				if (this.EditMode == EditModes.EditModeAdd && this.Identity != null)
				{
					piAutoIncrement = this.Identity; 
					string columnName = this.GetDataFieldAttribute(piAutoIncrement).ColumnName;
					//--get new identity 
					sqlUpdate.Append(";select @newID = SCOPE_IDENTITY();");
                    // The output parameter is named @newID and mapped to the identity column's
                    // name as its source column.
                    SqlParameter p = new SqlParameter("@newID", SqlDbType.Int, 0, columnName);
					p.Direction = ParameterDirection.Output; 
					p.Value = DBNull.Value; 
					p.IsNullable = true; 
					dbHandler.Command.Parameters.Add(p);
				}

                //--Set the SQL String
                dbHandler.Command.CommandText = sqlUpdate.ToString();

				//-- Save
				dbHandler.ExecNonQuery(sqlUpdate.ToString(), false, true);
				
				//--Set new identity
				if (this.EditMode == EditModes.EditModeAdd && piAutoIncrement != null)
				{
					// The output value is assigned to the identity property as it comes back, with
					// no conversion.
					piAutoIncrement.SetValue(this, dbHandler.Command.Parameters["@newID"].Value, null); 
				}
				this.ResetChangedProperties();
				// After a successful write, the current values are the new baseline and later
				// writes become updates.
				this.EditMode = EditModes.EditModeUpdate; 
			} 
			catch (Exception) 
			{ 
				throw; 
			}
			finally 
			{
				//-- clear database command
				dbHandler.ClearCommand(); 
			}
		}
		#endregion
	}
}
