/*
 * Static reflection helpers for the record classes: they invoke a static method that returns a
 * DataTable, look up properties and their mapping attributes, and build table names from a table
 * attribute. Other helpers copy values into objects. A property maps to its DataField column name
 * when it has one and to its own name otherwise, as computed by GetMappingField. SetValues pairs
 * source and destination properties by that mapped name.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using RalraTro.Utils;

namespace RalraTro
{
	public class Reflection
	{
		public static DataTable InvokeDataTableMethod(string typeName, string methodName, object[] paramArray)
		{
			// Passing true makes an unknown type name throw. Only a public static method is
			// invoked, and its result is cast to DataTable.
			Type t = Type.GetType(typeName, true);
			DataTable dt = (DataTable)t.InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, paramArray);
			return dt;
		}

		public static PropertyInfo GetPropertyInfo(Type t, string propertyName, bool ignoreException)
		{
			try
			{
				PropertyInfo pi;
				// GetProperty looks up a public property by exact name.
				pi = t.GetProperty(propertyName);
				if (pi == null)
					throw new Exception("Object " + t.Name + " doesn't have a property named '" + propertyName + "' !");
				return pi;
			}
			catch (Exception)
			{
				// With ignoreException, a missing property yields null instead of an exception.
				if (ignoreException)
					return null;
				else
					throw;
			}
		}

		#region Attributes

		/********************************************************************/
		/* Attribute-methods												*/
		/********************************************************************/
		[Browsable(false)]
		[Description("get DataFieldAttribute of the property info")]
		//returns DataFieldAttribute of the PropertyInfo (null if not found)
		public static DataFieldAttribute GetDataFieldAttribute(PropertyInfo pi) 
		{ 
			//--get attribute
			BaseFieldAttribute[] bfa = (BaseFieldAttribute[]) pi.GetCustomAttributes(typeof(BaseFieldAttribute), true);
			// Only the first matching attribute counts; the result is null when that attribute is
			// not a DataFieldAttribute.
			if (bfa.Length > 0)
				return bfa[0] as DataFieldAttribute; 
			else
				return null;
		}

		//returns DataSourceAttribute of the PropertyInfo (null if not found)
		public static DataSourceAttribute GetDataSourceAttribute(PropertyInfo pi)
		{
			return (DataSourceAttribute)Attribute.GetCustomAttribute(pi, typeof(DataSourceAttribute), true);
		}

		//returns InvokeTableMethodAttribute of the PropertyInfo (null if not found)
		public static InvokeTableMethodAttribute GetInvokeTableMethodAttribute(PropertyInfo pi)
		{
			return (InvokeTableMethodAttribute)Attribute.GetCustomAttribute(pi, typeof(InvokeTableMethodAttribute), true);
		}

		public static string GetMappingField(PropertyInfo pi)
		{
			DataFieldAttribute dfa = Reflection.GetDataFieldAttribute(pi);
			if (dfa == null)
				return pi.Name;
			else
				return dfa.ColumnName;
		}

		[Description("get the select statement of a data transfer object's [DataField] columns")]
		public static string GetSqlSelect<T>() where T : DtoBaseClass, new()
		{
			// T needs a parameterless constructor; the instance is built only to ask for its
			// select statement.
			return new T().GetSqlSelect();
		}

		[Description("get Tablename including schema of Recordobjects (i.g. [dbo].[Adress]")]
		public static string GetTablenameWithDatabaseSchema(Type recordObject)
		{
			DataTableAttribute[] dta = (DataTableAttribute[])recordObject.GetCustomAttributes(typeof(DataTableAttribute), true); 
			// The type must carry a DataTableAttribute for dta[0] to exist. The database name is
			// included in the composed name.
			return RalraTro.Utils.DataAccess.ComposeFullTableName(dta[0].DatabaseName, dta[0].SchemaName, dta[0].TableName); 
		}

		public static string GetTablenameWithDatabaseSchema<T>()
			where T : DaoBaseClass
		{
			Type recordObject = typeof(T);
			DataTableAttribute[] dta = (DataTableAttribute[])recordObject.GetCustomAttributes(typeof(DataTableAttribute), true);
			return RalraTro.Utils.DataAccess.ComposeFullTableName(dta[0].DatabaseName, dta[0].SchemaName, dta[0].TableName); 
		}

		public static object MapDataRow2InstanceByPropertName(System.Data.DataRow dr, Type instanceType)
		{
			object instance = Activator.CreateInstance(instanceType);
			//get properties
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(instanceType); 

			//for each column a property
			foreach (System.Data.DataColumn dc in dr.Table.Columns)
			{
				//check if prop is present?
				PropertyDescriptor pd = props.Find(dc.ColumnName, true);
				if (pd != null && pd.IsReadOnly == false)
				{
					object dataValue = dr[dc.ColumnName];
					if (Convert.IsDBNull(dataValue))
						dataValue = null;
					pd.SetValue(instance, dataValue);
				}
			}

			return instance;
		}

		public static void SetValues<S, D>(S sourceInstance, D destInstance)
		{
			//--get properties
			BindingFlags bindParams = BindingFlags.Public | BindingFlags.Instance; 
			// The runtime types are reflected, not S and D, so derived-class properties take part.
			PropertyInfo[] sourceProps = sourceInstance.GetType().GetProperties(bindParams); 
			PropertyInfo[] destProps = destInstance.GetType().GetProperties(bindParams); 

			//--for each source property...
			foreach (PropertyInfo piSource in sourceProps)
			{				
				string mappingFieldSource = GetMappingField(piSource);
				//--find destination property with appropriate DataFieldAttribute
				foreach (PropertyInfo piDest in destProps)
				{
					if (piDest.CanWrite)
					{
						// A source value goes to the first writable destination property with the
						// same mapped name, unconverted. For example, source Name with column "Nm"
						// fills a destination property whose DataField column is "Nm".
						if (GetMappingField(piDest) == mappingFieldSource)
						{
							//--get value from source property
							object sourceValue = piSource.GetValue(sourceInstance, null);

							//--set dest property...
							piDest.SetValue(destInstance, sourceValue, null);
							break;
						}
					}
				}
			}
		}

		#endregion
	}
}
