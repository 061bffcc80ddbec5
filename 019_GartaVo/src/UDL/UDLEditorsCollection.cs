using System;
using System.Collections.Generic;

namespace UDL
{
	internal class UDLEditorsCollection
	{
		/// <summary>
		/// Maps provider IDs to editor types, using the default case-sensitive string comparison.
		/// </summary>
		private Dictionary<string, Type> _editors;
		private Dictionary<string, Type> _oleDbeditors;

		public UDLEditorsCollection()
		{
			_editors = new Dictionary<string, Type>();
			_oleDbeditors = new Dictionary<string, Type>();

			// The table is filled in the constructor, so the indexer works as soon as the object
			// is created.
			LoadEditors();
		}

		private void LoadEditors()
		{
			// "generic" is an ordinary key: an unknown provider ID gets null from the indexer, not
			// this editor.
			Add("generic", typeof(UDL.Editors.GenericEditor));
			Add("System.Data.SqlClient", typeof(UDL.Editors.SqlClientEditor));
			Add("SQLOLEDB", typeof(UDL.Editors.SqlClientEditor));
			Add("SQLNCLI", typeof(UDL.Editors.SqlClientEditor));

			Add("System.Data.Odbc", typeof(UDL.Editors.OdbcEditor));
			
			Add("System.Data.OleDb", typeof(UDL.Editors.OleDbEditor));
			Add("Microsoft.Jet.OLEDB.4.0", typeof(UDL.Editors.OleDbAccessEditor));
			Add("Microsoft.Jet.OLEDB.3.51", typeof(UDL.Editors.OleDbAccessEditor));
			Add("Microsoft.ACE.OLEDB.12.0", typeof(UDL.Editors.OleDbAccessEditor));

			Add("System.Data.SqlServerCe", typeof(UDL.Editors.SqlCompactEditor));
			Add("Microsoft.SqlServerCe.Client", typeof(UDL.Editors.SqlCompactEditor));

			Add("System.Data.SqlServerCe.3.0", typeof(UDL.Editors.SqlCompactEditor));
			Add("System.Data.SqlServerCe.3.1", typeof(UDL.Editors.SqlCompactEditor));
			Add("System.Data.SqlServerCe.3.5", typeof(UDL.Editors.SqlCompactEditor));

			Add("System.Data.SQLite", typeof(SQLite.SQLiteEditor));
			Add("MySql.Data.MySqlClient", typeof(MySQL.MySQLEditor));
			Add("MySqlProv", typeof(MySQL.MySQLEditor));

			Add("System.Data.Postgres", typeof(Postgre.PostgreEditor));
			Add("Npgsql", typeof(Postgre.PostgreEditor));
			Add("PostgreSQL", typeof(Postgre.PostgreEditor));
			Add("PostgreSQL.1", typeof(Postgre.PostgreEditor));
			Add("PostgreSQL OLE DB Provider", typeof(Postgre.PostgreEditor));
			
			Add("FirebirdSql.Data.FirebirdClient", typeof(Firebird.FirebirdEditor));
		}

		/// <summary>
		/// Each read builds a new editor with Activator.CreateInstance, so the type needs a public
		/// parameterless constructor. A null, empty or unregistered ID returns null.
		/// </summary>
		internal IUDLEditor this[string providerID]
		{
			get
			{
				if (string.IsNullOrEmpty(providerID) || !_editors.ContainsKey(providerID))
					return null;

				Type editorType = _editors[providerID];
				IUDLEditor editor = Activator.CreateInstance(editorType) as IUDLEditor;

				return editor;
			}
		}

		internal void Add(string providerID, Type editorType)
		{
			// The type must derive from Control and implement an interface found by the name
			// IUDLEditor. If either check fails, ArgumentException is thrown.
			if (!editorType.IsSubclassOf(typeof(System.Windows.Forms.Control)) || (editorType.GetInterface("IUDLEditor") == null))
				throw new ArgumentException("Editor must implement IUDLEditor");

			// A duplicate ID is ignored, so the first registration is kept. To change a mapping,
			// call Clear and add the entries again.
			if (!_editors.ContainsKey(providerID))
				_editors.Add(providerID, editorType);
		}

		public void Clear()
		{
			// After this call, the indexer returns null for every ID until Add is called again.
			_editors.Clear();
		}
	}
}
