using System;

namespace RalraTro.Permission
{
	/// <summary>
	/// One row of [Permission].[viwUserRules]: a rule a user has through a role (FromRole) or
	/// directly, and whether it is denied.
	/// </summary>
	[Serializable]
	public class DtoRuleSelection : DtoBaseClass
	{
		public int? RoleID { get; set; }
		public int? RoleGroupID { get; set; }
		public string RoleName { get; set; }
		public int RuleID { get; set; }
		public int? RuleGroupID { get; set; }
		public string RuleName { get; set; }
		public string Description { get; set; }
		public int? MainMenuIDWeb { get; set; }
		public bool Denied { get; set; }
		public bool FromRole { get; set; }
	}
}
