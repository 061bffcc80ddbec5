using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace RalraTro
{
	/// <summary>
	/// Base of all data access objects: a class mapped by [DataTable] and [DataField] to one table,
	/// written by CtlBaseClass. It tracks which columns changed and whether it is new.
	/// </summary>
	[DataContract]
	[Serializable]
	public abstract class DaoBaseClass : DtoBaseClass
	{
		[DataMember]
		protected EditModes _editMode = EditModes.EditModeAdd;
		private ArrayList _changedFields = new ArrayList();

		#region Properties
		/// <summary>
		/// Column names set to a new value since the last load or save.
		/// </summary>
		[Browsable(false)]
		[DataMember]
		public ArrayList ChangedFields
		{
			get
			{
				if (_changedFields == null)
					_changedFields = new ArrayList();
				return _changedFields;
			}
			set { _changedFields = value; }
		}

		[Browsable(false)]
		[DataMember]
		public EditModes EditMode
		{
			get { return _editMode; }
			set { _editMode = value; }
		}

		/// <summary>
		/// Language for texts a Dao looks up for display (not a column).
		/// </summary>
		[Browsable(false)]
		public int? UserLanguageID { get; set; }

		[Browsable(false)]
		[Description("get identity")]
		public PropertyInfo Identity
		{
			get
			{
				foreach (PropertyInfo pi in this.Properties)
				{
					DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
					if (dfa != null && dfa.IsIdentity)
						return pi;
				}
				return null;
			}
		}

		/// <summary>
		/// "where [Key1]=value1 and [Key2]=value2" from the primary-key properties.
		/// </summary>
		[Browsable(false)]
		public string SqlWhere
		{
			get
			{
				StringBuilder sb = null;
				foreach (PropertyInfo pi in this.Properties)
				{
					DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
					if (dfa != null && dfa.IsPrimaryKey)
					{
						sb = (sb == null) ? new StringBuilder("where ") : sb.Append(" and ");
						sb.Append("[" + dfa.ColumnName + "]=" + SqlLiteral(pi.GetValue(this, null)));
					}
				}
				if (sb == null)
					throw new Exception("Table " + this.TablenameWithDatabaseSchema + " contains not primary-key(s) !");
				return sb.ToString();
			}
		}
		#endregion

		#region Methods
		public DataFieldAttribute GetDataFieldAttribute(PropertyInfo pi)
		{
			return Reflection.GetDataFieldAttribute(pi);
		}

		/// <summary>
		/// The property of that name; when it is missing, null unless throwException is set.
		/// </summary>
		public PropertyInfo GetPropertyInfo(string propertyName, bool throwException)
		{
			return Reflection.GetPropertyInfo(this.GetType(), propertyName, !throwException);
		}

		public void SetValue(string propertyName, object value)
		{
			GetPropertyInfo(propertyName, true).SetValue(this, value, null);
		}

		/// <summary>
		/// Assigns value to field; when it differs from the old value, the column is marked as
		/// changed and true is returned.
		/// </summary>
		protected bool SetPropertyValue<T>(string columnName, ref T field, T value)
		{
			if (object.Equals(field, value))
				return false;
			field = value;
			if (!this.ChangedFields.Contains(columnName))
				this.ChangedFields.Add(columnName);
			return true;
		}

		public bool ValueChanged(string columnName)
		{
			return this.ChangedFields.Contains(columnName);
		}

		public void ResetChangedProperties()
		{
			this.ChangedFields.Clear();
		}

		/// <summary>
		/// A value written as SQL literal: numbers as they are, strings and dates quoted, null as
		/// null.
		/// </summary>
		internal static string SqlLiteral(object value)
		{
			if (value == null || Convert.IsDBNull(value))
				return "null";
			if (value is bool)
				return ((bool)value) ? "1" : "0";
			if (value is DateTime)
				return "'" + ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
			if (value is string || value is Guid)
				return "'" + value.ToString().Replace("'", "''") + "'";
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
		#endregion
	}
}
