using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using GartaVo.Util;

namespace GartaVo
{
    /// <summary>
    /// Base of every transfer object: a class mapped by DataTableAttribute (or a custom select
    /// string) whose DataField/MappingField properties are read from the database.
    /// </summary>
    /// <remarks>The data contract keeps the name and namespace the service clients were generated with.</remarks>
    [DataContract(Name = "DtoBaseClass", Namespace = "http://schemas.datacontract.org/2004/07/RalraTro")]
    public abstract class DtoBaseClass
    {
        #region Constructor

        public DtoBaseClass()
        {
        }

        #endregion

        #region Properties

        [Browsable(false)]
        [Description("get Tablename including schema (i.g. [dbo].[Adress]")]
        public string TablenameWithDatabaseSchema
        {
            get { return Reflection.GetTablenameWithDatabaseSchema(this.GetType()); }
        }

        #endregion

        #region Methods

        public string GetSqlSelect()
        {
            return GetSqlSelect(string.Empty);
        }

        public string GetSqlSelect(string fieldnamePrefix)
        {
            return GetSqlSelect(fieldnamePrefix, null);
        }

        public string GetSqlSelect(string fieldnamePrefix, int? top)
        {
            return GetSqlSelect(fieldnamePrefix, top, false);
        }

        /// <summary>
        /// Builds "select [top n] prefix.[col],... from [schema].[table] [as prefix]" from the
        /// DataField/MappingField properties; with onlyFieldnames just the field list.
        /// A class with DataSource UseCustomSelectString gives its custom select string.
        /// </summary>
        public string GetSqlSelect(string fieldnamePrefix, int? top, bool onlyFieldnames)
        {
            Type t = this.GetType();
            if (Reflection.GetDataSource(t) == Enumeration.DataSourceAttributes.UseCustomSelectString)
                return Reflection.GetCustomSelectString(t);

            if (!string.IsNullOrEmpty(fieldnamePrefix) && fieldnamePrefix.EndsWith("."))
                fieldnamePrefix = fieldnamePrefix.Substring(0, fieldnamePrefix.Length - 1);
            string prefix = string.IsNullOrEmpty(fieldnamePrefix) ? string.Empty : fieldnamePrefix + ".";

            var fields = new StringBuilder();
            foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
                if (dfa != null)
                {
                    if (fields.Length > 0)
                        fields.Append(",");
                    fields.Append(prefix + "[" + dfa.ColumnName + "]");
                }
            }
            if (fields.Length == 0)
                throw new Exception("Object '" + t.Name + "' has no data fields !");
            if (onlyFieldnames)
                return fields.ToString();

            var sb = new StringBuilder("select ");
            if (top.HasValue)
                sb.Append("top " + top.Value + " ");
            sb.Append(fields + " from " + TablenameWithDatabaseSchema);
            if (!string.IsNullOrEmpty(fieldnamePrefix))
                sb.Append(" as " + fieldnamePrefix);
            return sb.ToString();
        }

        /// <summary>
        /// Copies each column of the row into the writable property of the same name (DBNull gives null).
        /// </summary>
        public void LoadValues(DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                SetLoadedValue(dc.ColumnName, dr[dc]);
            }
        }

        /// <summary>
        /// Copies each field of the reader's current row into the writable property of the same name.
        /// </summary>
        public void LoadValues(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                SetLoadedValue(reader.GetName(i), reader.GetValue(i));
            }
        }

        /// <summary>
        /// Copies the public properties of instance into the properties of the same name.
        /// </summary>
        public void LoadValues(object instance)
        {
            Reflection.LoadValues(instance, this);
        }

        private void SetLoadedValue(string propertyName, object val)
        {
            PropertyInfo pi = Reflection.GetPropertyInfo(this.GetType(), propertyName, false);
            if (pi == null || !pi.CanWrite)
                return;
            if (Convert.IsDBNull(val))
                val = null;
            if (val != null)
                val = val.CVal(pi);
            pi.SetValue(this, val, null);
        }

        #endregion
    }
}
