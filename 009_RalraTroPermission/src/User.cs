/*
 * Wraps one row of the Permission.User table in the same way as Role. The constructor fetches the
 * table schema from the repository singleton, and each property passes its column name to the base
 * class's GetVal or SetVal. Password is the only property that changes its value before storing
 * it: its setter saves the result of Utils.Password.EncryptPassword instead of what was assigned.
 */
using System;
using RalraTro;

namespace RalraTro.Permission
{
	/// <summary>
	/// User record-level class.
	/// </summary>
	public class User: RecordHandler
	{
		public const string TABLE_SCHEMA = "Permission";
		public const string TABLE_NAME = "User";

		public User(){Init();}

		/// <summary>
		/// Runs once per construction and builds the schema lookup from the same constants the
		/// class exposes.
		/// </summary>
		private void Init(){Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));}

		#region properties (field)
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("set")]
		[System.ComponentModel.Browsable(true)]
		public object UserID
		{
			// Like the other columns here, the value is passed through untouched and typed as
			// object, so callers convert it themselves.
			get{return GetVal("UserID");}
			set{SetVal("UserID", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object LanguageCode
		{
			get{return GetVal("LanguageCode");}
			set{SetVal("LanguageCode", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object LoginName
		{
			get{return GetVal("LoginName");}
			set{SetVal("LoginName", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object EmployeeID
		{
			get{return GetVal("EmployeeID");}
			set{SetVal("EmployeeID", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object ChangePwdOnNextLogin
		{
			// Only the stored column value is read or written here; this class does nothing else
			// with it.
			get{return GetVal("ChangePwdOnNextLogin");}
			set{SetVal("ChangePwdOnNextLogin", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object Password
		{
			// Returns the stored encrypted form, so reading Password never gives back the text
			// that was assigned.
			get{return GetVal("Password");}
			// Convert.ToString turns a null into an empty string, so assigning null stores the
			// encrypted empty string, not a null column.
			set{SetVal("Password", Utils.Password.EncryptPassword(Convert.ToString(value)));}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object DateCreated
		{
			// The audit columns, DateCreated through DeletedBy, are plain pass-throughs; nothing
			// in this class fills them in on its own.
			get{return GetVal("DateCreated");}
			set{SetVal("DateCreated", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object CreatedBy
		{
			get{return GetVal("CreatedBy");}
			set{SetVal("CreatedBy", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object LastChange
		{
			get{return GetVal("LastChange");}
			set{SetVal("LastChange", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object ChangedBy
		{
			get{return GetVal("ChangedBy");}
			set{SetVal("ChangedBy", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object DateDeleted
		{
			// Setting DateDeleted only writes this column; the class never removes the row itself.
			get{return GetVal("DateDeleted");}
			set{SetVal("DateDeleted", value);}
		}
		
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get/set")]
		public object DeletedBy
		{
			get{return GetVal("DeletedBy");}
			set{SetVal("DeletedBy", value);}
		}
		#endregion


	}
}
