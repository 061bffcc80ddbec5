using System;

namespace RalraTro.Permission
{
	/// <summary>
	/// A role and whether it is selected (held by the user).
	/// </summary>
	[Serializable]
	public class DtoRoleSelection
	{
		public int RoleID { get; set; }
		public int RoleGroupID { get; set; }
		public string RoleName { get; set; }
		public bool CheckState { get; set; }
	}
}
