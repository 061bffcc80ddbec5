using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GartaVo;
using GartaVo.Util;

namespace GartaVo.Permission
{
	/// <summary>
	/// Permission
	/// </summary>
	public class CtlPermission : CtlBaseClass
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CtlPermission()
			: base()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="dbHandler">The database handle.</param>
		public CtlPermission(DatabaseHandler dbHandler)
			: base(dbHandler)
		{
		}

		/// <summary>
		/// Deletes a instance from the database.
		/// </summary>
		/// <param name="id">The Id.</param>
		public void DeleteRole(int id)
		{
			// Passing false means no exception is thrown here when the ID is not found; a missing
			// ID deletes nothing.
			DaoRole instance = this.GetRole(id, false);
			if (instance != null)
				DeleteRole(instance);
		}

		/// <summary>
		/// Deletes the instance passed via parameter from the database.
		/// </summary>
		/// <param name="instance">The instance which will be deleted.</param>
		public void DeleteRole(DaoRole instance)
		{
			DeleteInstance(instance);
		}

		/// <summary>
		/// Searches for a instance matching the Id passed via parameter in the database.
		/// </summary>
		/// <param name="id">The Id.</param>
		/// <param name="throwExceptionIfNotFound">Indicates if an error will be thrown if the specified instance is not found.</param>
		/// <returns>A instance which matches the Id passed via parameter.</returns>
		public DaoRole GetRole(int id, bool throwExceptionIfNotFound)
		{
			// The ID becomes the where condition that GetInstance uses.
			string queryConditions = "[RoleID]=" + id;
			return GetInstance<DaoRole>(queryConditions, throwExceptionIfNotFound);
		}

		/// <summary>
		/// Gets all instances from the database.
		/// </summary>
		/// <returns>A list of all instances which exists in the database.</returns>
		public List<DaoRole> GetRoleList()
		{
			return GetRoleList(string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets a filtered list of instances from the database.
		/// </summary>
		/// <param name="sqlWhere">The where statement.</param>
		/// <param name="sqlOrderBy">The order by statement.</param>
		/// <returns>A list of all instances which match the where statement and are ordered by the order by statement.</returns>
		public List<DaoRole> GetRoleList(string sqlWhere, string sqlOrderBy)
		{
			return GetInstanceList<DaoRole>(sqlWhere, sqlOrderBy);
		}

		/// <summary>
		/// Gets a new instance.
		/// </summary>
		/// <returns>A new instance with default initalized properies.</returns>
		public DaoRole GetNewRole()
		{
			return GetNewInstance<DaoRole>();
		}

		/// <summary>
		/// Saves the instance passed via parameter in the database.
		/// </summary>
		/// <param name="instance">The instance which will be saved.</param>
		public void SaveRole(DaoRole instance)
		{
			SaveInstance<DaoRole>(instance);
		}

		/// <summary>
		/// Links list of roles to a MainMenu instance via MainMenuID
		/// </summary>
		public void LinkRolesToMainMenu(Enumeration.UserFrontend frontend, int mainMenuID, List<DtoRoleSelection> roleSelection, bool firstRemoveAll)
		{
			// Passing true makes GetInstance throw when no rule is mapped to this menu entry for
			// the frontend, so roles are never linked to a missing rule.
			DaoRule rule = this.GetInstance<DaoRule>(CreateWhereString(frontend, mainMenuID, string.Empty), true);

			// A menu entry is protected through its rule. Linking roles to the menu means linking
			// them to that rule's RuleID.
			LinkRolesToRule(rule.RuleID, roleSelection, firstRemoveAll);
		}

		/// <summary>
		/// Links list of rules to a Role instance via RoleID
		/// </summary>
		public void LinkRulesToRole(int roleID, List<DtoRuleSelection> ruleSelection, bool firstRemoveAll)
		{
			// Tracks whether this method opened the transaction. Only then does it commit, roll
			// back and clear it here; a transaction the caller already holds is left for the
			// caller to finish.
			bool internalCommit = false;
			try
			{
				if (_dbHandler.Transaction == null)
				{
					_dbHandler.BeginTransaction();
					internalCommit = true;
				}

				string insertQuery = string.Empty;
				string deleteQuery = string.Empty;
				bool ruleIsCurrent;
				// With firstRemoveAll every existing link of this role is deleted first. Each
				// selection then counts as not linked, so checked entries are inserted and
				// unchecked ones need no action.
				if (firstRemoveAll == true)
				{
					deleteQuery = "delete from [Permission].[RoleRule] where [RoleID]=" + roleID;
					_dbHandler.ExecNonQuery(deleteQuery);
				}
				// Without firstRemoveAll, only rules in ruleSelection are touched. Links to rules
				// not in the list stay as they are.
				foreach (DtoRuleSelection ruleSelect in ruleSelection)
				{
					if (firstRemoveAll == true)
						ruleIsCurrent = false;
					else
					{
						// The count query reuses the deleteQuery variable. Any count above zero,
						// including duplicate rows, counts as already linked.
						deleteQuery = "select count(*) from [Permission].[RoleRule] where [RoleID]=" + roleID + " and [RuleID]=" + ruleSelect.RuleID;
						ruleIsCurrent = (DataConversion.CInt(_dbHandler.ExecScalar(deleteQuery)) == 0) ? false : true;
					}
					// A row is written only when the checked state differs from what is stored.
					// Example: checked and count 0 inserts; unchecked and count 2 deletes both
					// rows.
					if (ruleSelect.CheckState == true && ruleIsCurrent == false)
					{
						insertQuery = "insert into [Permission].[RoleRule] ([RoleID],[RuleID]) values (" + roleID + "," + ruleSelect.RuleID + ")";
						_dbHandler.ExecNonQuery(insertQuery);
					}
					if (ruleSelect.CheckState == false && ruleIsCurrent == true)
					{
						deleteQuery = "delete from [Permission].[RoleRule] where [RoleID]=" + roleID + " and [RuleID]=" + ruleSelect.RuleID;
						_dbHandler.ExecNonQuery(deleteQuery);
					}

				}

				// This is reached only after every statement succeeded. The whole selection is
				// applied as one unit when this method owns the transaction.
				if (internalCommit == true)
					DataAccess.CommitTransaction();
			}
			catch (Exception)
			{
				if (internalCommit == true)
					_dbHandler.RollbackTransaction();

				// Rethrows with the original stack trace after the rollback.
				throw;
			}
			finally
			{
				// Runs on both success and failure, so a transaction this method opened is never
				// left attached to the handler.
				if (internalCommit == true)
					_dbHandler.ClearTransaction();
			}
		}

		/// <summary>
		/// Gets a list of roles which are permited to see a mainMenu
		/// </summary>
		public List<DaoRole> GetRolesPermittedToSeeMainMenu(Enumeration.UserFrontend frontend, int mainMenuID)
		{
			DaoRole role = new DaoRole();
			// The "[Ru]." prefix qualifies the menu column, because three tables are joined in
			// this query.
			string query = role.GetSqlSelect("Ro") + " inner join [Permission].[RoleRule] RoRu on RoRu.[RoleID]=Ro.[RoleID]"
				+ " inner join [Permission].[Rule] Ru on Ru.[RuleID]=RoRu.[RuleID]"
				+ CreateWhereString(frontend, mainMenuID, "[Ru].");

			return GetInstanceList<DaoRole>(query); 
		}

		/// <summary>
		/// Deletes a instance from the database.
		/// </summary>
		/// <param name="id">The Id.</param>
		public void DeleteRule(int id)
		{
			// Passing false means no exception is thrown here when the ID is not found; a missing
			// ID deletes nothing.
			DaoRule instance = this.GetRule(id, false);
			if (instance != null)
				DeleteRule(instance);
		}

		/// <summary>
		/// Deletes the instance passed via parameter from the database.
		/// </summary>
		/// <param name="instance">The instance which will be deleted.</param>
		public void DeleteRule(DaoRule instance)
		{
			DeleteInstance(instance);
		}

		/// <summary>
		/// Searches for a instance matching the Id passed via parameter in the database.
		/// </summary>
		/// <param name="id">The Id.</param>
		/// <param name="throwExceptionIfNotFound">Indicates if an error will be thrown if the specified instance is not found.</param>
		/// <returns>A instance which matches the Id passed via parameter.</returns>
		public DaoRule GetRule(int id, bool throwExceptionIfNotFound)
		{
			string queryConditions = "[RuleID]=" + id;
			return GetInstance<DaoRule>(queryConditions, throwExceptionIfNotFound);
		}

		/// <summary>
		/// Gets all instances from the database.
		/// </summary>
		/// <returns>A list of all instances which exists in the database.</returns>
		public List<DaoRule> GetRuleList()
		{
			return GetRuleList(string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets a filtered list of instances from the database.
		/// </summary>
		/// <param name="sqlWhere">The where statement.</param>
		/// <param name="sqlOrderBy">The order by statement.</param>
		/// <returns>A list of all instances which match the where statement and are ordered by the order by statement.</returns>
		public List<DaoRule> GetRuleList(string sqlWhere, string sqlOrderBy)
		{
			return GetInstanceList<DaoRule>(sqlWhere, sqlOrderBy);
		}

		/// <summary>
		/// Gets a new instance.
		/// </summary>
		/// <returns>A new instance with default initalized properies.</returns>
		public DaoRule GetNewRule()
		{
			return GetNewInstance<DaoRule>();
		}

		/// <summary>
		/// Saves the instance passed via parameter in the database.
		/// </summary>
		/// <param name="instance">The instance which will be saved.</param>
		public void SaveRule(DaoRule instance)
		{
			SaveInstance<DaoRule>(instance);
		}

		/// <summary>
		/// Gets the rules which are assigned to a role via RoleID.
		/// </summary>
		public List<DaoRule> GetRulesOfRole(int roleID)
		{
			string query = new DaoRule().GetSqlSelect("Ru")
				+ " inner join [Permission].[RoleRule] RoRu on RoRu.[RuleID]=Ru.[RuleID] and RoRu.[RoleID]=" + roleID;
			DataTable tab = DataAccess.GetDataTable(query);
			return GetInstanceList<DaoRule>(tab);
		}

		/// <summary>
		/// Links list of roles to a Rule instance via RuleID
		/// </summary>
		public void LinkRolesToRule(int ruleID, List<DtoRoleSelection> roleSelection, bool firstRemoveAll)
		{
			// Same transaction ownership as in LinkRulesToRole: commit, rollback and clear happen
			// here only if the transaction was opened here.
			bool internalCommit = false;
			try
			{
				if (_dbHandler.Transaction == null)
				{
					_dbHandler.BeginTransaction();
					internalCommit = true;
				}

				string insertQuery = string.Empty;
				string deleteQuery = string.Empty;
				bool ruleIsCurrent;
				// Clears all roles of this rule first. After that only checked selections cause
				// inserts.
				if (firstRemoveAll == true)
				{
					deleteQuery = "delete from [Permission].[RoleRule] where [RuleID]=" + ruleID;
					_dbHandler.ExecNonQuery(deleteQuery);
				}
				foreach (DtoRoleSelection roleSelect in roleSelection)
				{
					if (firstRemoveAll == true)
						ruleIsCurrent = false;
					else
					{
						deleteQuery = "select count(*) from [Permission].[RoleRule] where [RuleID]=" + ruleID + " and [RoleID]=" + roleSelect.RoleID;
						ruleIsCurrent = (DataConversion.CInt(_dbHandler.ExecScalar(deleteQuery)) == 0) ? false : true;
					}
					// Inserts or deletes only when the selection and the stored link differ. Roles
					// not in roleSelection keep their current links.
					if (roleSelect.CheckState == true && ruleIsCurrent == false)
					{
						insertQuery = "insert into [Permission].[RoleRule] ([RoleID],[RuleID]) values (" + roleSelect.RoleID + "," + ruleID + ")";
						_dbHandler.ExecNonQuery(insertQuery);
					}
					if (roleSelect.CheckState == false && ruleIsCurrent == true)
					{
						deleteQuery = "delete from [Permission].[RoleRule] where [RuleID]=" + ruleID + " and [RoleID]=" + roleSelect.RoleID;
						_dbHandler.ExecNonQuery(deleteQuery);
					}

				}

				if (internalCommit == true)
					DataAccess.CommitTransaction();
			}
			catch (Exception)
			{
				if (internalCommit == true)
					_dbHandler.RollbackTransaction();

				throw;
			}
			finally
			{
				if (internalCommit == true)
					_dbHandler.ClearTransaction();
			}
		}

		/// <summary>
		/// Builds the where clause on the menu ID column of the given frontend. Example: WinForms,
		/// 7 and "[Ru]." give " where [Ru].[MainMenuIDWinForms]=7". For any other frontend value
		/// the result is empty, and no where clause is added.
		/// </summary>
		private string CreateWhereString(Enumeration.UserFrontend frontend, int mainMenuID, string prefix)
		{
			string where = string.Empty;
			switch (frontend)
			{
				case Enumeration.UserFrontend.ASP_NET:
					where = " where " + prefix + "[MainMenuIDWeb]=" + mainMenuID;
					break;
				case Enumeration.UserFrontend.SILVERLIGHT:
					where = " where " + prefix +  "[MainMenuIDSilverlight]=" + mainMenuID;
					break;
				case Enumeration.UserFrontend.WINFORMS:
					where = " where " + prefix + "[MainMenuIDWinForms]=" + mainMenuID;
					break;
			}

			return where;
		}

		/// <summary>
		/// Gets the rolegours
		/// </summary>
		public List<DaoRoleGroup> GetRoleGroupList()
		{
			return GetInstanceList<DaoRoleGroup>(string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets the rulegroups
		/// </summary>
		public List<DaoRuleGroup> GetRuleGroupList()
		{
			return GetRuleGroupList(string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets a list of rulegroups
		/// </summary>
		public List<DaoRuleGroup> GetRuleGroupList(string sqlWhere, string sqlOrderBy)
		{
			return GetInstanceList<DaoRuleGroup>(sqlWhere, sqlOrderBy);
		}

		/// <summary>
		/// Gets a list of roles merged with parameter MainMenu and if the role is linked to the menu itself.
		/// </summary>
		public List<DtoRoleSelection> GetAllRolesMergeMainMenu(Enumeration.UserFrontend frontend, int mainMenuID)
		{
			List < DtoRoleSelection > retval = new List<DtoRoleSelection>();
			// The full role list is read through a separate instance created with the
			// parameterless constructor. The permitted roles are read through this instance.
			using (CtlPermission ctlPermission = new CtlPermission())
			{
				List<DaoRole> permittedRoles = GetRolesPermittedToSeeMainMenu(frontend, mainMenuID);
				foreach (DaoRole role in ctlPermission.GetRoleList())
				{
					// Roles are matched by RoleID, not by object reference, because the two lists
					// come from separate queries.
					bool isPermittedToSee = (permittedRoles.FirstOrDefault(ent => ent.RoleID == role.RoleID) == null) ? false : true;
					DtoRoleSelection roleSel = new DtoRoleSelection(role, isPermittedToSee);
					retval.Add(roleSel);
				}
			}

			return retval;
		}

		/// <summary>
		/// Gets a List of all available roles marked by the assigned roles from the parameter user
		/// </summary>
		public List<DtoRoleSelection> GetAllRolesMergeUser(int userID)
		{
			List<DtoRoleSelection> retval = new List<DtoRoleSelection>();
			using (CtlUser ctlUser = new CtlUser())
			{
				List<DaoRole> UserRoles = ctlUser.GetRolesOfUser(userID);
				foreach (DaoRole role in GetRoleList())
				{
					// A role is marked as assigned when the user's role list holds the same
					// RoleID.
					bool roleIsAssigned = (UserRoles.FirstOrDefault(ent => ent.RoleID == role.RoleID) == null) ? false : true;
					DtoRoleSelection roleSel = new DtoRoleSelection(role, roleIsAssigned);
					retval.Add(roleSel);
				}
			}
			return retval;
		}

		/// <summary>
		/// Gets a List of rules marked if the rule is linked to the given role
		/// </summary>
		public List<DtoRuleSelection> GetAllRulesMergeRole(int roleID)
		{
			List<DtoRuleSelection> retval = new List<DtoRuleSelection>();
			List<DaoRule> RoleRules = GetRulesOfRole(roleID);
			foreach (DaoRule rule in GetRuleList())
			{
				// A rule is marked when the role's rules hold the same RuleID.
				bool roleIsAssigned = (RoleRules.FirstOrDefault(ent => ent.RuleID == rule.RuleID) == null) ? false : true;
				DtoRuleSelection ruleSel = new DtoRuleSelection(rule, roleIsAssigned);
					retval.Add(ruleSel);
			}

			return retval;
		}

		/// <summary>
		/// Gets a List of all available rules merged with assigned spezial rules of a user via userID
		/// </summary>
		public List<DtoRuleSelection> GetAllRulesMergeUser(int userID)
		{
			List<DtoRuleSelection> retval = new List<DtoRuleSelection>();
			using (CtlUser ctlUser = new CtlUser())
			{
				List<DtoUserRule> userRules = ctlUser.GetRulesOfUser(userID, true);
				foreach (DaoRule rule in GetRuleList())
				{
					// Rules the user has no entry for stay unchecked with their default flags.
					DtoRuleSelection ruleSel = new DtoRuleSelection(rule, false);
					DtoUserRule userRule = userRules.FirstOrDefault(ent => ent.RuleID == rule.RuleID);
					if (userRule != null)
					{
						// Example: a rule that comes from a role and is not denied gives FromRole
						// true, AdditionalRight false and CheckState true. A rule assigned
						// directly to the user and denied gives AdditionalRight true and
						// CheckState false.
						ruleSel.FromRole = DataConversion.CBoolean(userRule.FromRole);
						ruleSel.Denied = userRule.Denied;
						ruleSel.AdditionalRight = !ruleSel.FromRole;
						ruleSel.CheckState = !ruleSel.Denied;
					}
					retval.Add(ruleSel);
				}
			}
			return retval;
		}
	}
}
