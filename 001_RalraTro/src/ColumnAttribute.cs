/*
 * Declares the attributes that map a class or struct to a database table and its properties to
 * columns. CtlBaseClass reads them through reflection to build its SQL. BaseFieldAttribute carries
 * only the column name. DataFieldAttribute adds per-column flags such as identity, key and
 * read-only. DataTableAttribute names the table, with an optional database and schema.
 */
using System;

namespace RalraTro
{
    [AttributeUsage( AttributeTargets.Property )]
    public class BaseFieldAttribute : Attribute
    {
        string columnName;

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

    [AttributeUsage( AttributeTargets.Property )]
    public class DataFieldAttribute : BaseFieldAttribute {
        /// <summary>
        /// Typed object, so an attribute usage can pass a constant of any column type; both stay
        /// null unless they are set.
        /// </summary>
        object _minValue = null;
        object _maxValue = null;
        bool _isIdentity = false;
        int? _rows = null;
        bool _isPrimaryKey = false;
        string _formatString = String.Empty;
        /// <summary>
        /// Read-only columns are skipped by both the insert and the update statements that
        /// CtlBaseClass builds.
        /// </summary>
        bool _readOnly = false;

        public DataFieldAttribute(string columnName) : base(columnName) {}

        public object MinValue {
            get { return _minValue; }
            set { _minValue = value; }
        }

        public object MaxValue {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        public bool IsIdentity {
            get { return _isIdentity; }
            set { _isIdentity = value; }
        }

        public int? Rows {
            get { return _rows; }
            set { _rows = value;}
        }

        public bool IsPrimaryKey {
            // An identity column always reports as a key, even when IsPrimaryKey was set false.
            // CtlBaseClass relies on this to put such columns in the where clause and to leave
            // them out of update set lists.
            get { return _isIdentity || _isPrimaryKey; }
            set { _isPrimaryKey = value; }
        }

        public string FormatString {
            get { return _formatString; }
            set { _formatString = value; }
        }

        public bool ReadOnly {
            get { return _readOnly; }
            set { _readOnly = value; }
        }
    }

    /// <summary>
    /// attribute for mapping class/struct to datatable
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class DataTableAttribute : Attribute
    {
        /// <summary>
        /// All three default to empty strings until they are set by name in the attribute usage.
        /// </summary>
        string _databaseName = String.Empty;
        string _schemaName = String.Empty;
        string _tableName = String.Empty;

        public DataTableAttribute(string tableName)
        {
            _tableName = tableName;
        }

        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }

        public string SchemaName
        {
            get { return _schemaName; }
            set { _schemaName = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
    }
}
