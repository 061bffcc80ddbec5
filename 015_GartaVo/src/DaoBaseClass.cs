using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using GartaVo.Util;

namespace GartaVo
{
    /// <summary>
    /// Base of every record class: a transfer object that knows its edit mode, its mapped
    /// properties (MappingFieldAttribute) and which of them changed since it was loaded or saved.
    /// </summary>
    [DataContract(Name = "DaoBaseClass", Namespace = "http://schemas.datacontract.org/2004/07/RalraTro")]
    public abstract class DaoBaseClass : DtoBaseClass, IDaoObject
    {
        #region Fields

        private static ConcurrentDictionary<Type, List<ExtendedPropertyInfo>> _extendedPropertyInfoLists = new ConcurrentDictionary<Type, List<ExtendedPropertyInfo>>();

        [DataMember]
        protected EditModes _editMode = EditModes.EditModeAdd;

        private List<object> _changedFields = new List<object>();

        private Dictionary<string, object> _valuesBeforeEdit = null;
        private List<object> _changedFieldsBeforeEdit = null;

        #endregion

        #region Constructor

        public DaoBaseClass()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Add for a new record, Update once it is loaded from or written to the database
        /// </summary>
        [Browsable(false)]
        [Description("get/set EditMode")]
        [DataMember]
        public EditModes EditMode
        {
            get { return _editMode; }
            set { _editMode = value; }
        }

        /// <summary>
        /// Names of the properties changed since the last load or save
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public List<object> ChangedFields
        {
            get { return _changedFields ?? (_changedFields = new List<object>()); }
            set { _changedFields = value; }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        [Description("get the extended property infos of all public properties")]
        public List<ExtendedPropertyInfo> ExtendedPropertyInfoList
        {
            get
            {
                return _extendedPropertyInfoLists.GetOrAdd(this.GetType(), t =>
                    t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                     .Select(pi => Reflection.GetExtendedPropertyInfo(pi)).ToList());
            }
        }

        /// <summary>
        /// The identity column (null if there is none)
        /// </summary>
        [Browsable(false)]
        public ExtendedPropertyInfo IdentityInfo
        {
            get { return ExtendedPropertyInfoList.FirstOrDefault(epi => epi.IsIdentity); }
        }

        /// <summary>
        /// The (first) primary key column (null if there is none)
        /// </summary>
        [Browsable(false)]
        public ExtendedPropertyInfo PrimaryKeyInfo
        {
            get { return ExtendedPropertyInfoList.FirstOrDefault(epi => epi.IsPrimaryKey); }
        }

        /// <summary>
        /// " where [pk1]=value and [pk2]=value" built from the primary key values
        /// </summary>
        [Browsable(false)]
        public string SqlWhere
        {
            get
            {
                var sb = new StringBuilder();
                foreach (ExtendedPropertyInfo epi in ExtendedPropertyInfoList.Where(e => e.IsPrimaryKey))
                {
                    object val = GetPropertyInfo(epi.PropertyName, true).GetValue(this, null);
                    sb.Append(sb.Length == 0 ? " where " : " and ");
                    sb.Append("[" + epi.MappedColumnName + "]=" + val.CSqlVal(epi.TypeCode));
                }
                if (sb.Length == 0)
                    throw new Exception("Table '" + TablenameWithDatabaseSchema + "' contains no primary-key(s) !");
                return sb.ToString();
            }
        }

        #endregion

        #region Methods

        public PropertyInfo GetPropertyInfo(string propertyName, bool throwExceptionIfNotFound)
        {
            return Reflection.GetPropertyInfo(this.GetType(), propertyName, throwExceptionIfNotFound);
        }

        /// <summary>
        /// Sets a property by name, the value converted to the property's type (DBNull gives null).
        /// </summary>
        public void SetPropertyValue(string propertyName, object value, bool throwExceptionIfNotFound)
        {
            PropertyInfo pi = GetPropertyInfo(propertyName, throwExceptionIfNotFound);
            if (pi != null)
                pi.SetValue(this, Convert.IsDBNull(value) ? null : value.CVal(pi), null);
        }

        /// <summary>
        /// Setter of the mapped properties: assigns value and marks the property as changed when
        /// it differs from the current one.
        /// </summary>
        protected void SetPropertyValue<T>(string propertyName, ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            if (!ChangedFields.Contains(propertyName))
                ChangedFields.Add(propertyName);
        }

        public bool ValueChanged(string propertyName)
        {
            return ChangedFields.Contains(propertyName);
        }

        public void ResetChangedProperties()
        {
            ChangedFields.Clear();
        }

        #endregion

        #region IEditableObject

        /// <summary>
        /// Remembers the current values, for CancelEdit
        /// </summary>
        public void BeginEdit()
        {
            _valuesBeforeEdit = new Dictionary<string, object>();
            foreach (PropertyInfo pi in WritableProperties())
                _valuesBeforeEdit[pi.Name] = pi.GetValue(this, null);
            _changedFieldsBeforeEdit = new List<object>(ChangedFields);
        }

        /// <summary>
        /// Restores the values and changes remembered by BeginEdit
        /// </summary>
        public void CancelEdit()
        {
            if (_valuesBeforeEdit == null)
                return;
            foreach (PropertyInfo pi in WritableProperties())
                pi.SetValue(this, _valuesBeforeEdit[pi.Name], null);
            ChangedFields = _changedFieldsBeforeEdit;
            _valuesBeforeEdit = null;
        }

        public void EndEdit()
        {
            _valuesBeforeEdit = null;
        }

        private IEnumerable<PropertyInfo> WritableProperties()
        {
            return ExtendedPropertyInfoList.Where(epi => !string.IsNullOrEmpty(epi.MappedColumnName))
                .Select(epi => GetPropertyInfo(epi.PropertyName, true));
        }

        #endregion
    }
}
