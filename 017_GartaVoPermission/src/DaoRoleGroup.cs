/*
 * Maps one row of the Permission.RoleGroup table, with RoleGroupID as the identity primary key and
 * RoleGroupName as the mapped text. Both setters go through SetPropertyValue with their own name
 * and their backing field by ref.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GartaVo
{
	/// <summary>
	/// A group of roles ([Permission].[RoleGroup]).
	/// </summary>
	[DataContract]
	[DataTable("RoleGroup", SchemaName= "Permission")]
	public class DaoRoleGroup : DaoBaseClass
	{
		private int _RoleGroupID;
		private string _RoleGroupName;


		public DaoRoleGroup()
		{
		}

		/// <summary>
		/// DaoRole has a property of the same name, RoleGroupID, as an ordinary mapped column.
		/// </summary>
		[Description("get/set")]
		[Category("")]
		[Browsable(true)]
		[MappingField("RoleGroupID", IsIdentity=true, IsPrimaryKey=true)]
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
		[MappingField("RoleGroupName")]
		[DataMember]
		public string RoleGroupName {
			get { return _RoleGroupName; }
			set {
				SetPropertyValue("RoleGroupName", ref _RoleGroupName, value);
			}
		}
	}
}
