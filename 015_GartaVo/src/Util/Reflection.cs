using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using GartaVo.BelvanorException;

namespace GartaVo.Util
{
    public class Reflection
    {
        /// <summary>
        /// run static method using string parameter and return data table
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public static DataTable InvokeDataTableMethod(string typeName, string methodName, object[] paramArray)
        {
            // throwOnError is true, so a name that cannot be resolved throws instead of returning
            // null. Types outside the calling assembly and mscorlib need an assembly-qualified
            // name.
            Type oipType = Type.GetType(typeName, true);

            // Only public static methods are found. A result that is not a DataTable throws
            // InvalidCastException, and a null result is returned as null.
            DataTable table = (DataTable)oipType.InvokeMember(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null,
                    paramArray);
            return table;
        }

        /// <summary>
        /// get the PropertyInfo from System.Type and property name
        /// </summary>
        /// <param name="t"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static PropertyInfo GetPropertyInfo(Type t, string propertyName, bool throwExceptionIfNotFound )
        {
            // Type.GetProperty matches public properties by exact, case-sensitive name. It throws
            // AmbiguousMatchException when more than one property has that name.
            var pi = t.GetProperty(propertyName);

            if (pi == null && throwExceptionIfNotFound)
                throw new Exception("Object '" + t.Name + "' doesn't have a property named '" + propertyName + "' !");

            return pi;
        }

        /// <summary>
        /// get the extended PropertyInfo it retrieves some basic information and DataAnnotations as well
        /// </summary>
        /// <param name="t"></param>
        /// <param name="propertyName"></param>
        /// <param name="throwExceptionIfNotFound"></param>
        /// <returns></returns>
        public static ExtendedPropertyInfo GetExtendedPropertyInfo(Type t, string propertyName, bool throwExceptionIfNotFound)
        {
            // When the property is missing and throwExceptionIfNotFound is false, the overload
            // below returns null.
            var pi = GetPropertyInfo(t, propertyName, throwExceptionIfNotFound);

            return GetExtendedPropertyInfo(pi);
        }

        public static ExtendedPropertyInfo GetExtendedPropertyInfo(PropertyInfo pi)
        {
            if (pi == null)
                return null;

            var epi = new ExtendedPropertyInfo { PropertyName = pi.Name };

            // check the property data type and nullable attribute
            bool isNullable;
            // Nullability is reported through the out parameter.
            epi.TypeCode = DataConversion.GetTypeCode(pi, out isNullable);
            epi.IsNullable = isNullable;

            // check the mapping field attribute
            MappingFieldAttribute mfa = Reflection.GetMappingFieldAttribute(pi);
            // Column, key, identity and read-only flags stay at their defaults unless a
            // MappingFieldAttribute is found.
            if (mfa != null)
            {
                epi.MappedColumnName = mfa.ColumnName;
                epi.IsIdentity = mfa.IsIdentity;
                epi.IsPrimaryKey = mfa.IsPrimaryKey;
                epi.IsReadOnly = mfa.ReadOnly;
            }

            // check the format string attribute
            var fa = Reflection.GetDisplayFormatAttribute(pi);
            if (fa != null)
            {
                epi.FormatString = fa.DataFormatString;
            }
            var sla = Reflection.GetStringLengthAttribute(pi);
            if (sla != null)
            {
                epi.MaxStringLength = sla.MaximumLength;
                epi.MinStringLength = sla.MinimumLength;
            }
            return epi;
        }

        #region ##### helper methods

        [Browsable(false)]
        [Description("get DataTableAttribute of the object")]
        public static DataTableAttribute GetDataTableAttribute<T>() where T : DtoBaseClass
        {
            return GetDataTableAttribute(typeof(T));
        }

        [Browsable(false)]
        [Description("get DataTableAttribute of the object")]
        public static DataTableAttribute GetDataTableAttribute(Type dtoObject)
        {
            // inherit is true, so an attribute declared on a base class also counts. Only the
            // first one found is used.
            var atts = (DataTableAttribute[])dtoObject.GetCustomAttributes(typeof(DataTableAttribute), true);
            if (atts.Length > 0)
                return atts[0];
            else
                return null;
        }

        [Browsable(false)]
        [Description("get DataFieldAttribute of the property info")]
        public static DataFieldAttribute GetDataFieldAttribute(PropertyInfo pi)
        {
            // Only the first BaseFieldAttribute is looked at. If it is not a DataFieldAttribute,
            // the result is null.
            var atts = (BaseFieldAttribute[])pi.GetCustomAttributes(typeof(BaseFieldAttribute), true);
            if (atts.Length > 0)
                return atts[0] as DataFieldAttribute;
            else
                return null;
        }

        [Browsable(false)]
        [Description("get MappingFieldAttribute of the property info")]
        public static MappingFieldAttribute GetMappingFieldAttribute(PropertyInfo pi)
        {
            // Only the first BaseFieldAttribute is looked at. If it is not a
            // MappingFieldAttribute, the result is null.
            var atts = (BaseFieldAttribute[])pi.GetCustomAttributes(typeof(BaseFieldAttribute), true);
            if (atts.Length > 0)
                return atts[0] as MappingFieldAttribute;
            else
                return null;
        }

        public static StringLengthAttribute GetStringLengthAttribute(PropertyInfo pi)
        {
            var atts = (StringLengthAttribute[])pi.GetCustomAttributes(typeof(StringLengthAttribute), true);
            if (atts.Length > 0)
                return atts[0] as StringLengthAttribute;
            else
                return null;
        }
        
        public static DisplayFormatAttribute GetDisplayFormatAttribute(PropertyInfo pi)
        {
            var atts = (DisplayFormatAttribute[])pi.GetCustomAttributes(typeof(DisplayFormatAttribute), true);
            if (atts.Length > 0)
                return atts[0] as DisplayFormatAttribute;
            else
                return null;
        }

        /// <summary>
        /// return UseDataTableAttribute if the DataSourceAttribute is not set
        /// </summary>
        /// <param name="recordObject"></param>
        /// <returns></returns>
        [Description("get")]
        public static Enumeration.DataSourceAttributes GetDataSource(Type recordObject)
        {
            // A type without a DataSourceAttribute falls back to UseDataTableAttribute.
            var datasources = (DataSourceAttribute[])recordObject.GetCustomAttributes(typeof(DataSourceAttribute), true);

            if (datasources.Length > 0)
                return datasources[0].DataSource;
            else
                return Enumeration.DataSourceAttributes.UseDataTableAttribute;
        }

        /// <summary>
        /// get Tablename including schema of Recordobjects (i.g. [dbo].[Adress]
        /// </summary>
        /// <param name="recordObject"></param>
        /// <returns></returns>
        [Description("get Tablename including schema of Recordobjects (i.g. [dbo].[Adress]")]
        public static string GetTablenameWithDatabaseSchema(Type recordObject)
        {
            // The type must carry a DataTableAttribute, otherwise atts[0] throws
            // IndexOutOfRangeException.
            var atts = (DataTableAttribute[])recordObject.GetCustomAttributes(typeof(DataTableAttribute), true);

            return DataAccess.ComposeFullTableName(
                atts[0].DatabaseName,
                atts[0].SchemaName,
                atts[0].TableName);
        }

        [Description("get")]
        public static string GetCustomSelectString(Type recordObject)
        {
            // Returns an empty string when no CustomSelectStringAttribute is present.
            var customAtts = recordObject.GetCustomAttributes(typeof(CustomSelectStringAttribute), true) as CustomSelectStringAttribute[];

            if (customAtts != null && customAtts.Length > 0)
            {
                return customAtts[0].SelectString;
            }
            else return string.Empty;
        }

        /// <summary>
        /// returns "[dbo].[Codeaccounting_Type_Property]  for CodeaccountingDAO instance
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static string GetTablenameWithDatabaseSchema<T>() where T : DaoBaseClass
        {
            var t = typeof(T);
            // T must carry a DataTableAttribute, otherwise atts[0] throws
            // IndexOutOfRangeException.
            var atts = (DataTableAttribute[])t.GetCustomAttributes(typeof(DataTableAttribute), true);

            return DataAccess.ComposeFullTableName(
                atts[0].DatabaseName,
                atts[0].SchemaName,
                atts[0].TableName);
        }

        /// <summary>
        /// this method will map each column in DataRow with the same named property in the instance 
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="instanceType"></param>
        /// <returns></returns>
        public static object MapDataRow2InstanceByPropertyName(DataRow dr, Type instanceType)
        {
            // create object intance
            object inst = Activator.CreateInstance(instanceType);

            // get type collection of the instance properties
            PropertyDescriptorCollection propCollection = TypeDescriptor.GetProperties(instanceType);

            // instanceType needs a public parameterless constructor. Find ignores case, so column
            // "NAME" fills property Name. Unmatched columns and read-only properties are skipped.
            PropertyDescriptor propDesc;

            // iterate throgh each column in the datarow
            foreach (DataColumn dc in dr.Table.Columns)
            {
                // find the matching property in the inctance based on the coulmn name in the datarow 
                propDesc = propCollection.Find(dc.ColumnName, true);

                // only when it finds the matching property 
                if (propDesc != null && !propDesc.IsReadOnly)
                {
                    // get the value from the datarow
                    object val = dr[dc.ColumnName];


                    // assign the value to the instance
                    if (Convert.IsDBNull(val))
                        val = null;

                    // Values are not converted, so the column type must be assignable to the
                    // property type. For example, a decimal column into a double property throws.
                    propDesc.SetValue(inst, val);
                }
            }
            return inst;
        }

        /// <summary>
        /// this method assumes two classes are similar
        /// </summary>
        /// <param name="sourceInstance"></param>
        /// <param name="destInstance"></param>
        public static void LoadValues(object sourceInstance, object destInstance)
        {
            // Only public instance properties of the source are read. They are matched by exact
            // name to writable destination properties, and all others are left untouched.
            var flags = BindingFlags.Public | BindingFlags.Instance;

            var pis = sourceInstance.GetType().GetProperties(flags);
            var destType = destInstance.GetType();
            //  iterate over each property
            foreach (var pi in pis)
            {

                // see if there's a property with the same name
                var opi = GetPropertyInfo(destType, pi.Name, false);
                if (opi != null && opi.CanWrite)
                {
                    var val = pi.GetValue(sourceInstance, null);

                    // Values are assigned as they are, so reference-type values end up shared by
                    // both objects. The types must be assignable, otherwise SetValue throws
                    // ArgumentException.
                    opi.SetValue(destInstance, val, null);
                }
            }
        }
        #endregion


    } //class
}
