using System;

namespace GartaVo
{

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
		private object _minValue = null;
		private object _maxValue = null;
		private bool _isIdentity = false;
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
			get { return _isIdentity || _isPrimaryKey; }
			set { _isPrimaryKey = value; }
		}

		public bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}

	}

	[AttributeUsage(AttributeTargets.Property)]
	public class MappingFieldAttribute : DataFieldAttribute
	{
		public MappingFieldAttribute(string columnName) : base(columnName)
		{
		}
	}


}
