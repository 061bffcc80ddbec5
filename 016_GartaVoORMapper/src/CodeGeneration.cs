/*
 * Builds C# source text for a mapping class from a table's schema, which is read through
 * DatabaseHandler.GetTableSchema. GenerateDaoClass and GenerateDtoClass both split the
 * schema-qualified name with SplitTableAndSchemaname. They then emit one attributed property per
 * column, marking identity and primary-key columns. The DAO variant backs each property with a
 * private field whose setter goes through the base class. It adds IColumnID members when
 * GetIdColumn finds a single Int32 key. The DTO variant emits plain auto-properties, and both
 * return the generated code as a string.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using GartaVo.UI.WinForms.Control;
using GartaVo;

namespace GartaVo.ORMapper
{
	/// <summary>
	/// C#-Code-Generation for DAO and DTO
	/// </summary>
	public class CodeGeneration
	{
        /// <summary>
        /// Returns a partial class named "Dao" plus the table name, deriving from DaoBaseClass;
        /// IColumnID is appended to its base list only when a single-column Int32 key exists.
        /// </summary>
        public static string GenerateDaoClass(DatabaseHandler dbHandler, string tablenameIncludingSchema, string nameSpace)
		{
            try
			{
                DataTable columnListTbl = dbHandler.GetTableSchema(tablenameIncludingSchema);
				DataColumn[] pks = columnListTbl.PrimaryKey;
				string schemaName, tableName;
				SplitTableAndSchemaname(tablenameIncludingSchema, out schemaName, out tableName);

				// An empty result suppresses IColumnID; a composite key such as (OrderId, LineNo)
				// yields empty here.
				string idColumn = GetIdColumn(pks);

				StringBuilder sb = new StringBuilder(
@"using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Runtime.Serialization;
using GartaVo;
using GartaVo.Interface;

namespace " +
nameSpace + @"
{
/// <summary>
/// Represents one record of the database-table " + tablenameIncludingSchema + @"
/// </summary>
	[DataTable(""" + tableName + @""", SchemaName = """ + schemaName + @""")]
	[DataContract]
	public partial class Dao" + tableName + @" : DaoBaseClass" + (string.IsNullOrEmpty(idColumn) ? "" : ", IColumnID") + @"
{
partial void OnInstanceCreated();
#region constructor
/// <summary>
/// Default constructor
/// </summary>
public Dao" + tableName + @"()
{
	OnInstanceCreated();
}
#endregion
#region mapping-field
");

                // Columns are emitted in the order the schema table lists them, each as a backing
                // field followed by its property.
                foreach (DataColumn col in columnListTbl.Columns)
				{
                    string dataTypeName = col.DataType.Name;
					// Nullable value columns become nullable types, e.g. a nullable Int32 gives
					// "Int32?"; String is a reference type and stays unchanged.
					if (col.AllowDBNull && col.DataType.IsValueType)
						dataTypeName += "?";
                    bool isPartOfPrimaryKey = false;

                    // The column counts as a key column when its name matches any primary-key
                    // column, ignoring case.
                    foreach (var keycol in pks)
                    {
                        if (keycol.ColumnName.Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            isPartOfPrimaryKey = true;
                            break;
                        }
                    }
					bool isIdentity = col.AutoIncrement;
					
					// The field name lowercases only the first character and prefixes an
					// underscore, e.g. "OrderDate" becomes "_orderDate".
					string fieldName = "_" + col.ColumnName.Substring(0, 1).ToLower() + col.ColumnName.Substring(1);
					sb.Append("\n");
					sb.Append("\tprivate " + dataTypeName + " " + fieldName + ";\n");
					
					sb.Append("\t/// <summary>\n");
					sb.Append("\t/// get/set\n");
					sb.Append("\t/// </summary>\n");
					sb.Append("\t[Category(\"\")]\n");
					sb.Append("\t[Description(\"get/set\")]\n");
					sb.Append("\t[Browsable(true)]\n");
					sb.Append("\t[MappingField(\"" + col.ColumnName + "\"");
					if (isIdentity) sb.Append(",IsIdentity=true");
					if (isPartOfPrimaryKey) sb.Append(",IsPrimaryKey=true");
					sb.Append(")]\n");
					sb.Append("\t[DataMember]\n");
					if (col.DataType.Name == "String")
					{
						Int32 minimumLength = 0;
						// NOT NULL string columns get MinimumLength 1, so the generated attribute
						// rejects empty strings; nullable ones allow length 0.
						if (!col.AllowDBNull) minimumLength = 1;
						// MaxLength comes straight from the schema; for unbounded types it may be
						// -1, which is written into the attribute as Int32.MaxValue.
						sb.Append("\t[StringLength(" + (col.MaxLength < 0 ? Int32.MaxValue : col.MaxLength).ToString() + ", MinimumLength = " + minimumLength.ToString() + ")]\n");
					}
					// Every column of the key gets Key, so a composite key marks each of its
					// columns, and identity columns are marked even when outside the key.
					if (isIdentity || isPartOfPrimaryKey)
					{
						sb.Append("\t[Key()]\n");
					}
					sb.Append("\tpublic " + dataTypeName + " " + col.ColumnName + "\n");
					sb.Append("\t{\n");
					sb.Append("\t\tget { return this." + fieldName + "; }\n");
					// The setter passes the column name and the field by ref to SetPropertyValue,
					// so every assignment is routed through the base class instead of writing the
					// field directly.
					sb.Append("\t\tset { base.SetPropertyValue(\"" + col.ColumnName + "\", ref this." + fieldName + ", value);}\n");
					sb.Append("\t}\n");
				}
                sb.Append("\t#endregion\n");

				// idColumn comes from GetIdColumn, so this block only appears for a single Int32
				// key; ID then forwards to that column's property.
				if (!string.IsNullOrEmpty(idColumn))
				{ 
					//ID(IColumnID)
					sb.Append("\t#region IColumnID Members\n");
					sb.Append("\tpublic int ID\n");
					sb.Append("\t{\n");
						sb.Append("\tget { return this." + idColumn + "; }\n");
						sb.Append("\tset { this." + idColumn + " = value; }\n");
					sb.Append("\t}\n");
					sb.Append("\tpublic String IDMappingName\n");
					sb.Append("\t{\n");
						// The mapped key name is read at runtime from the base class rather than
						// written as a literal.
						sb.Append("\tget { return base.PrimaryKeyInfo.MappedColumnName; }\n");
					sb.Append("\t}\n");
					sb.Append("\t#endregion\n");
				}

				// The first brace closes the class, the next one the namespace opened in the
				// header text.
				sb.Append("}\n");

				sb.Append("}\n");

				return sb.ToString();
			}
			catch (Exception exc)
			{
				throw;
			}
		}

        /// <summary>
        /// Emits the same header and attributes as the DAO, but the class is "Dto" plus the table
        /// name, derives from DtoBaseClass, and never gets IColumnID.
        /// </summary>
        public static string GenerateDtoClass(DatabaseHandler dbHandler, string tablenameIncludingSchema, string nameSpace)
		{
			try
			{
                DataTable columnListTbl = dbHandler.GetTableSchema(tablenameIncludingSchema);
				DataColumn[] pks = columnListTbl.PrimaryKey;
				string schemaName, tableName;
				SplitTableAndSchemaname(tablenameIncludingSchema, out schemaName, out tableName);

				StringBuilder sb = new StringBuilder(
@"using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Runtime.Serialization;
using GartaVo;
using GartaVo.Interface;

namespace " +
nameSpace + @"
{
//
// Represents one record of the database-view " + tablenameIncludingSchema + @"
//
	[DataTable(""" + tableName + @""", SchemaName = """ + schemaName + @""")]
	[DataContract]
	public partial class Dto" + tableName + @" : DtoBaseClass
{
partial void OnInstanceCreated();
#region constructor
/// <summary>
/// Default constructor
/// </summary>
public Dto" + tableName + @"()
{
	OnInstanceCreated();
}
#endregion
#region mapping-field
");

				foreach (DataColumn col in columnListTbl.Columns)
				{
                    string dataTypeName = col.DataType.Name;
					if (col.AllowDBNull && col.DataType.IsValueType)
						dataTypeName += "?";
                    bool isPartOfPrimaryKey = false;

                    foreach (var keycol in pks)
                    {
                        if (keycol.ColumnName.Equals(col.ColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            isPartOfPrimaryKey = true;
                            break;
                        }
                    }
					bool isIdentity = col.AutoIncrement;
					
					sb.Append("\n");

					sb.Append("\t/// <summary>\n");
					sb.Append("\t/// get/set\n");
					sb.Append("\t/// </summary>\n");
					sb.Append("\t[Category(\"\")]\n");
					sb.Append("\t[Description(\"get/set\")]\n");
					sb.Append("\t[Browsable(true)]\n");
					sb.Append("\t[MappingField(\"" + col.ColumnName + "\"");
					if (isIdentity) sb.Append(",IsIdentity=true");
					if (isPartOfPrimaryKey) sb.Append(",IsPrimaryKey=true");
					sb.Append(")]\n");
					sb.Append("\t[DataMember]\n");
					if (col.DataType.Name == "String")
					{
						Int32 minimumLength = 0;
						if (!col.AllowDBNull) minimumLength = 1;
						sb.Append("\t[StringLength(" + (col.MaxLength < 0 ? Int32.MaxValue : col.MaxLength).ToString() + ", MinimumLength = " + minimumLength.ToString() + ")]\n");
					}
					if (isIdentity || isPartOfPrimaryKey)
					{
						sb.Append("\t[Key()]\n");
					}
					sb.Append("\tpublic " + dataTypeName + " " + col.ColumnName + "\n");
					sb.Append("\t{\n");
					// Auto-properties store values directly, with no call into the base class on
					// assignment.
					sb.Append("\t\tget; set;\n");
					sb.Append("\t}\n");
				}
				sb.Append("\t#endregion\n");

				sb.Append("}\n");

				sb.Append("}\n");

				return sb.ToString();
			}
			catch (Exception exc)
			{
				throw;
			}
		}

		/// <summary>
		/// Splits on '.' and strips square brackets: "[sales].[Order]" gives schema "sales" and
		/// table "Order", while "Order" alone gives schema "dbo". Any parts after the second are
		/// ignored.
		/// </summary>
		private static void SplitTableAndSchemaname(string tablenameIncludingSchema, out string schemaName, out string tableName)
		{
			string[] parts = tablenameIncludingSchema.Split('.');
			if (parts.Length == 1)
			{
				schemaName = "dbo";
				tableName = parts[0].TrimStart('[').TrimEnd(']');
			}
			else
			{
				schemaName = parts[0].TrimStart('[').TrimEnd(']');
				tableName = parts[1].TrimStart('[').TrimEnd(']');
			}
		}

		/// <summary>
		/// Returns a column name only for exactly one key column of type Int32; tables with no key,
		/// a composite key or a non-Int32 key all get an empty string.
		/// </summary>
		private static string GetIdColumn(DataColumn[] pks)
		{
			if (pks.Length == 1)
			{
				if (pks[0].DataType == typeof(Int32))
				{
					return pks[0].ColumnName;
				}
			}
			return string.Empty;
		}

    }
}
