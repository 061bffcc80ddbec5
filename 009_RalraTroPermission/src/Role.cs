/*
 * Wraps one row of the Permission.Role table. The constructor loads that table's schema from the
 * shared repository, and each property reads or writes one column by name through the base class.
 */
namespace RalraTro.Permission
{
	/// <summary>
	/// Role record-level class.
	/// </summary>
	public class Role: RecordHandler
	{
		/// <summary>
		/// Fixed RoleID values that callers can compare against RoleID, which is typed as object
		/// and so needs converting first.
		/// </summary>
		public const int ROLEID_SYSTEM_ADMIN = 1;
		public const int ROLEID_PROGRAM_ADMIN = 2;
		public const string TABLE_SCHEMA = "Permission";
		public const string TABLE_NAME = "Role";

		public Role()
		{
			Init();
		}

		/// <summary>
		/// Runs from the constructor, so the schema is in place before any property is read or
		/// written.
		/// </summary>
		private void Init(){Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));}

		#region properties (field)
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("set")]
		public object RoleID
		{
			// The key string is the column name handed to the base class, and the value comes back
			// untyped.
			get{return GetVal("RoleID");}
			set{SetVal("RoleID", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object RoleName
		{
			get{return GetVal("RoleName");}
			set{SetVal("RoleName", value);}
		}
		#endregion


	}
}
