/*
 * Maps one row of the Permission.Role table onto three properties: RoleID as the identity primary
 * key, plus RoleGroupID and RoleName. Each setter hands its property name and backing field by ref
 * to SetPropertyValue, and DataMember puts each property in the data contract.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GartaVo
{
	/// <summary>
	/// A role ([Permission].[Role]); users hold roles, roles hold rules.
	/// </summary>
	[DataContract]
	[DataTable("Role", SchemaName= "Permission")]
	public class DaoRole : DaoBaseClass
	{
		private int _RoleID;
		private int _RoleGroupID;
		private string _RoleName;


		public DaoRole()
		{
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RoleID", IsIdentity=true, IsPrimaryKey=true)]
		[DataMember]
		public int RoleID {
			get { return _RoleID; }
			set {
				// The string given is the property name, which here is also the MappingField
				// column name.
				SetPropertyValue("RoleID", ref _RoleID, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RoleGroupID")]
		[DataMember]
		public int RoleGroupID {
			get { return _RoleGroupID; }
			set {
				SetPropertyValue("RoleGroupID", ref _RoleGroupID, value);
			}
		}

		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RoleName")]
		[DataMember]
		public string RoleName {
			get { return _RoleName; }
			set {
				SetPropertyValue("RoleName", ref _RoleName, value);
			}
		}
	}
}
