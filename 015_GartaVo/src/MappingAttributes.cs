/*
 * Attributes that describe how a class maps onto a database. The property-level attributes name a
 * column and carry its limits, row count, key flags and read-only flag. The class-level attributes
 * name the table, schema, database and connection string key, or a custom select statement, plus
 * which of the two sources is used. MappingFieldAttribute adds nothing to DataFieldAttribute,
 * which extends BaseFieldAttribute. The classes only store values; IsPrimaryKey is the one
 * property that derives its result.
 */
using System;

namespace GartaVo
{

	/// <summary>
	/// Root of the property attributes; it holds only the column name passed to the constructor.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class BaseFieldAttribute : System.Attribute
	{
		private string columnName;
		
		public BaseFieldAttribute(string columnName)
		{
			this.columnName = columnName;
		}

		public string ColumnName
		{
			get { return columnName; }
			set { columnName = value; }
		}
	
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class DataFieldAttribute : BaseFieldAttribute
	{
		/// <summary>
		/// MinValue and MaxValue are typed object so they can hold a limit of any column type; both
		/// are null until set.
		/// </summary>
		private object _minValue = null;
		private object _maxValue = null;
		private bool _isIdentity = false;
		/// <summary>
		/// Rows is nullable, so a value that was never set stays distinct from zero.
		/// </summary>
		private int? _rows = null;
		private bool _isPrimaryKey = false;
		private bool _readOnly = false;
		
		public DataFieldAttribute(string columnName) : base(columnName)
		{
		}

		public object MinValue
		{
			get { return _minValue; }
			set { _minValue = value; }
		}

		public object MaxValue
		{
			get { return _maxValue; }
			set { _maxValue = value; }
		}

		public bool IsIdentity
		{
			get { return _isIdentity; }
			set { _isIdentity = value; }
		}

		public int? Rows
		{
			get { return _rows; }
			set { _rows = value; }
		}

		public bool IsPrimaryKey
		{
			// IsPrimaryKey is true whenever IsIdentity is, so IsIdentity=true alone already marks
			// a key, and IsPrimaryKey=false cannot clear it while IsIdentity is true.
			get { return _isIdentity || _isPrimaryKey; }
			set { _isPrimaryKey = value; }
		}

		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}

	}

	/// <summary>
	/// Used on the data classes' properties, e.g. MappingField("SettingID", IsIdentity=true,
	/// IsPrimaryKey=true).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class MappingFieldAttribute : DataFieldAttribute
	{
		public MappingFieldAttribute(string columnName) : base(columnName)
		{
		}
	}

	/// <summary>
	/// Maps a class to a table ([DatabaseName].[SchemaName].[TableName]); ConnectionStringKey names
	/// the connection string of the database that holds it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class DataTableAttribute : System.Attribute
	{
		/// <summary>
		/// All four names start as empty strings, so DataTable("Setting", SchemaName="Application")
		/// leaves DatabaseName and ConnectionStringKey empty rather than null.
		/// </summary>
		private string _tableName = string.Empty;
		private string _schemaName = string.Empty;
		private string _databaseName = string.Empty;
		private string _connectionStringKey = string.Empty;

		public DataTableAttribute(string tableName)
		{
			_tableName = tableName;
		}

		public string TableName
		{
			get { return _tableName; }
			set { _tableName = value; }
		}

		public string SchemaName
		{
			get { return _schemaName; }
			set { _schemaName = value; }
		}

		public string DatabaseName
		{
			get { return _databaseName; }
			set { _databaseName = value; }
		}

		public string ConnectionStringKey
		{
			get { return _connectionStringKey; }
			set { _connectionStringKey = value; }
		}
	}

	/// <summary>
	/// Tells where a class reads its records from: its DataTableAttribute or its CustomSelectStringAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class DataSourceAttribute : System.Attribute
	{
		/// <summary>
		/// Holds one of the two DataSourceAttributes values, UseDataTableAttribute or
		/// UseCustomSelectString.
		/// </summary>
		private Enumeration.DataSourceAttributes _dataSource;

		public DataSourceAttribute(Enumeration.DataSourceAttributes dataSource)
		{
			_dataSource = dataSource;
		}

		public Enumeration.DataSourceAttributes DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}
	}

	/// <summary>
	/// The select statement a class reads its records with (DataSource UseCustomSelectString).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class CustomSelectStringAttribute : System.Attribute
	{
		private string _selectString;

		public CustomSelectStringAttribute(string selectString)
		{
			_selectString = selectString;
		}

		public string SelectString
		{
			get { return _selectString; }
			set { _selectString = value; }
		}
	}
}
