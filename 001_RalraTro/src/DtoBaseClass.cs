using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using RalraTro.Utils;

namespace RalraTro
{
	/// <summary>
	/// Base of all data transfer objects: a class mapped by [DataTable] and [DataField] to a table
	/// or view, which it reads but does not write.
	/// </summary>
	[DataContract]
	[Serializable]
	public abstract class DtoBaseClass
	{
		[NonSerialized]
		private PropertyInfo[] _properties = null;
		[NonSerialized]
		private string _tablenameWithDatabaseSchema = null;

		#region Properties
		[Browsable(false)]
		public PropertyInfo[] Properties
		{
			get
			{
				if (_properties == null)
					_properties = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
				return _properties;
			}
		}

		[Browsable(false)]
		[Description("get Tablename including schema (i.g. [dbo].[Adress]")]
		public string TablenameWithDatabaseSchema
		{
			get
			{
				if (string.IsNullOrEmpty(_tablenameWithDatabaseSchema))
					_tablenameWithDatabaseSchema = Reflection.GetTablenameWithDatabaseSchema(this.GetType());
				return _tablenameWithDatabaseSchema;
			}
		}
		#endregion

		#region Methods
		public string GetSqlSelect()
		{
			return GetSqlSelect(string.Empty);
		}

		/// <summary>
		/// Builds "select [Col1],[Col2] from [schema].[table]" from the [DataField] properties; a
		/// prefix gives "select Ad.[Col1],... from [schema].[table] as Ad".
		/// </summary>
		public string GetSqlSelect(string fieldnamePrefix)
		{
			StringBuilder sb = null;
			if (!string.IsNullOrEmpty(fieldnamePrefix) && fieldnamePrefix.EndsWith("."))
				fieldnamePrefix = fieldnamePrefix.Substring(0, fieldnamePrefix.Length - 1);

			string tablename = this.TablenameWithDatabaseSchema;
			if (!string.IsNullOrEmpty(fieldnamePrefix))
			{
				tablename = tablename + " as " + fieldnamePrefix;
				fieldnamePrefix = fieldnamePrefix + ".";
			}
			foreach (PropertyInfo pi in this.Properties)
			{
				DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
				if (dfa != null)
				{
					if (sb == null)
						sb = new StringBuilder("select ");
					sb.Append(fieldnamePrefix + "[" + dfa.ColumnName + "],");
				}
			}
			if (sb != null)
				sb.Replace(",", " from " + tablename, (sb.Length - 1), 1);
			return sb.ToString();
		}

		/// <summary>
		/// Sets each writable property from the column of its [DataField] name (or, without one,
		/// of its own name); DBNull becomes null and columns the row lacks are skipped.
		/// </summary>
		public void LoadValues(DataRow dr)
		{
			foreach (PropertyInfo pi in this.Properties)
			{
				if (!pi.CanWrite || pi.GetIndexParameters().Length > 0)
					continue;
				int columnIndex = dr.Table.Columns.IndexOf(Reflection.GetMappingField(pi));
				if (columnIndex == -1)
					continue;
				SetConverted(pi, dr[columnIndex]);
			}
		}

		/// <summary>
		/// Copies the values of the source's public properties into the properties of the same
		/// name; the members of the base classes are not copied.
		/// </summary>
		public void LoadValues(object source)
		{
			foreach (PropertyInfo piSource in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!piSource.CanRead || piSource.GetIndexParameters().Length > 0 || IsBaseMember(piSource))
					continue;
				PropertyInfo pi = Array.Find(this.Properties, p => p.Name == piSource.Name);
				if (pi == null || !pi.CanWrite || IsBaseMember(pi))
					continue;
				SetConverted(pi, piSource.GetValue(source, null));
			}
		}

		private void SetConverted(PropertyInfo pi, object value)
		{
			if (Convert.IsDBNull(value))
				value = null;
			if (value != null && !pi.PropertyType.IsInstanceOfType(value))
				value = DataConversion.CVal(value, pi);
			pi.SetValue(this, value, null);
		}

		private static bool IsBaseMember(PropertyInfo pi)
		{
			return pi.DeclaringType == typeof(DtoBaseClass) || pi.DeclaringType == typeof(DaoBaseClass);
		}
		#endregion
	}
}
