using System;
using System.Collections.Generic;

namespace RalraTro.Permission
{
	/// <summary>
	/// Answers what a user may do, from the roles and rules Permission.Cache holds per user.
	/// </summary>
	[Serializable]
	public class CtlUser
	{
		public List<DtoRoleSelection> GetRolesOfUser(int userID)
		{
			return Cache.GetInstance.GetRolesOfUser(userID);
		}

		public List<DtoRuleSelection> GetRulesOfUser(int userID)
		{
			return Cache.GetInstance.GetRulesOfUser(userID);
		}

		public bool IsInRole(int userID, int roleID)
		{
			return GetRolesOfUser(userID).Exists(ent => ent.RoleID == roleID);
		}

		/// <summary>
		/// True when one of the user's rules has that name and none of them denies it.
		/// </summary>
		public bool HasPermission(int userID, string ruleName)
		{
			List<DtoRuleSelection> rules = GetRulesOfUser(userID).FindAll(ent => string.Equals(ent.RuleName, ruleName, StringComparison.OrdinalIgnoreCase));
			return rules.Count > 0 && !rules.Exists(ent => ent.Denied);
		}
	}
}
