/*
 * Exercises CtlPermission against the database: roles and rules are created through the
 * controller, linked to each other, to main menu entries and to users, then read back to check the
 * link tables, the selection lists and the checks of DtoUserInformation. Random names and numbers
 * keep each test's rows apart from rows left by earlier runs. The user links, which the controller
 * only reads, are inserted with raw SQL through the same controller's DataAccess, so they run on
 * its connection. Each test works through one CtlPermission that is disposed at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GartaVo.BelvanorException;
using GartaVo.Permission;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// Permission administration (017 CtlPermission) and DtoUserInformation against the database stand-in.
    /// </summary>
    public class PermissionTests
    {
        /// <summary>
        /// Random is not thread-safe, so NewNumber takes a lock on this shared instance for each
        /// call.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>A number no other test run uses (menu entries, users).</summary>
        private static int NewNumber()
        {
            // Values run from 100000 up to 999999999, since Next excludes its upper bound, which
            // keeps them well above small fixed IDs such as group 1.
            lock (random) return random.Next(100000, 1000000000);
        }

        private static DaoRole SaveNewRole(CtlPermission ctl)
        {
            // GetNewRole gives an unsaved role; SaveRole fills RoleID, which the first test checks
            // is positive afterwards.
            DaoRole role = ctl.GetNewRole();
            // Group 1 must exist; the group list test asserts that it does.
            role.RoleGroupID = 1;
            role.RoleName = "Role" + NewNumber();
            ctl.SaveRole(role);
            return role;
        }

        /// <summary>
        /// A null mainMenuIDWeb gives a rule that protects no web menu entry; MainMenuIDWinForms is
        /// left as GetNewRule set it, and the first test reads it back as null.
        /// </summary>
        private static DaoRule SaveNewRule(CtlPermission ctl, int? mainMenuIDWeb)
        {
            DaoRule rule = ctl.GetNewRule();
            rule.RuleGroupID = 1;
            rule.RuleName = "Rule" + NewNumber();
            rule.MainMenuIDWeb = mainMenuIDWeb;
            ctl.SaveRule(rule);
            return rule;
        }

        /// <summary>
        /// Reads the arguments in pairs of rule and check state, so Select(a, true, b, false) gives
        /// two selections; a null in a rule slot adds a null entry without reading its state, which
        /// the rollback test uses to make a link call fail partway.
        /// </summary>
        private static List<DtoRuleSelection> Select(params object[] ruleAndState)
        {
            var list = new List<DtoRuleSelection>();
            for (int i = 0; i < ruleAndState.Length; i += 2)
                list.Add(ruleAndState[i] == null ? null : new DtoRuleSelection((DaoRule)ruleAndState[i], (bool)ruleAndState[i + 1]));
            return list;
        }

        private static int[] RuleIDsOfRole(CtlPermission ctl, int roleID)
        {
            // Sorted so assertions can compare with an ordered array whatever order the database
            // returns the rules in.
            return ctl.GetRulesOfRole(roleID).Select(r => r.RuleID).OrderBy(id => id).ToArray();
        }

        /// <summary>Gives the user the roles (test setup: 017 only reads these links).</summary>
        private static void AssignRoles(CtlPermission ctl, int userID, params DaoRole[] roles)
        {
            // One parameterized insert into [Permission].[UserRole] per role, with no check for an
            // existing link.
            foreach (DaoRole role in roles)
            {
                using (var cmd = ctl.DataAccess.GetCommandInstance("insert into [Permission].[UserRole] ([UserID],[RoleID]) values (@userID,@roleID)"))
                {
                    cmd.Parameters.AddWithValue("@userID", userID);
                    cmd.Parameters.AddWithValue("@roleID", role.RoleID);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Gives the user a rule directly, or denies it (test setup as above).</summary>
        private static void AssignRule(CtlPermission ctl, int userID, DaoRule rule, bool denied)
        {
            // Denied true stores a row that withholds the rule from the user; false grants it as
            // an extra right.
            using (var cmd = ctl.DataAccess.GetCommandInstance("insert into [Permission].[UserRule] ([UserID],[RuleID],[Denied]) values (@userID,@ruleID,@denied)"))
            {
                cmd.Parameters.AddWithValue("@userID", userID);
                cmd.Parameters.AddWithValue("@ruleID", rule.RuleID);
                cmd.Parameters.AddWithValue("@denied", denied);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void RolesAndRules_AreCreatedReadUpdatedAndDeleted()
        {
            using (var ctl = new CtlPermission())
            {
                DaoRole role = SaveNewRole(ctl);
                Assert.True(role.RoleID > 0);
                role.RoleName = role.RoleName + "x";
                ctl.SaveRole(role);
                // GetRole with true throws RecordNotFound for a missing ID, with false it returns
                // null; both cases are checked after the delete below.
                Assert.Equal(role.RoleName, ctl.GetRole(role.RoleID, true).RoleName);
                Assert.Contains(ctl.GetRoleList(), r => r.RoleID == role.RoleID);

                DaoRule rule = SaveNewRule(ctl, NewNumber());
                DaoRule loaded = ctl.GetRule(rule.RuleID, true);
                Assert.Equal(rule.RuleName, loaded.RuleName);
                Assert.Equal(rule.MainMenuIDWeb, loaded.MainMenuIDWeb);
                Assert.Null(loaded.MainMenuIDWinForms);
                // GetRuleList takes a where clause and an order-by as SQL text; the random rule
                // name makes exactly one row match.
                Assert.Single(ctl.GetRuleList("[RuleName]='" + rule.RuleName + "'", "[RuleID]"));

                ctl.DeleteRole(role.RoleID);
                ctl.DeleteRule(rule.RuleID);
                Assert.Null(ctl.GetRole(role.RoleID, false));
                Assert.Null(ctl.GetRule(rule.RuleID, false));
                Assert.Throws<RecordNotFound>(() => ctl.GetRole(role.RoleID, true));
                // Deleting an ID that is gone deletes nothing and throws nothing.
                ctl.DeleteRole(role.RoleID);
                ctl.DeleteRule(rule.RuleID);
            }
        }

        [Fact]
        public void RoleGroupsAndRuleGroups_AreListed()
        {
            using (var ctl = new CtlPermission())
            {
                // Group 1 is the group every role and rule in this class is saved into.
                Assert.Contains(ctl.GetRoleGroupList(), g => g.RoleGroupID == 1 && !string.IsNullOrEmpty(g.RoleGroupName));
                Assert.Contains(ctl.GetRuleGroupList(), g => g.RuleGroupID == 1 && !string.IsNullOrEmpty(g.RuleGroupName));
            }
        }

        [Fact]
        public void LinkRulesToRole_InsertsCheckedAndDeletesUncheckedLinks()
        {
            using (var ctl = new CtlPermission())
            {
                DaoRole role = SaveNewRole(ctl);
                DaoRule a = SaveNewRule(ctl, null), b = SaveNewRule(ctl, null), c = SaveNewRule(ctl, null);

                // With firstRemoveAll false only the listed rules change: checked ones are linked,
                // unchecked ones unlinked.
                ctl.LinkRulesToRole(role.RoleID, Select(a, true, b, true), false);
                Assert.Equal(new[] { a.RuleID, b.RuleID }, RuleIDsOfRole(ctl, role.RoleID));

                // Without firstRemoveAll the rules not in the list keep their links.
                ctl.LinkRulesToRole(role.RoleID, Select(b, false, c, true), false);
                // b was unchecked and so removed, c was added, and a was not listed and stayed,
                // giving {a, c}.
                Assert.Equal(new[] { a.RuleID, c.RuleID }, RuleIDsOfRole(ctl, role.RoleID));

                // firstRemoveAll true deletes all links of the role first, so only b is left.
                ctl.LinkRulesToRole(role.RoleID, Select(b, true), true);
                Assert.Equal(new[] { b.RuleID }, RuleIDsOfRole(ctl, role.RoleID));

                DaoRole other = SaveNewRole(ctl);
                // LinkRolesToRule is the same operation seen from the rule: for b it unlinks role
                // and links other.
                ctl.LinkRolesToRule(b.RuleID, new List<DtoRoleSelection> { new DtoRoleSelection(role, false), new DtoRoleSelection(other, true) }, false);
                Assert.Empty(RuleIDsOfRole(ctl, role.RoleID));
                Assert.Equal(new[] { b.RuleID }, RuleIDsOfRole(ctl, other.RoleID));
            }
        }

        [Fact]
        public void LinkRulesToRole_AnErrorInsideRollsTheWholeLinkBack()
        {
            using (var ctl = new CtlPermission())
            {
                DaoRole role = SaveNewRole(ctl);
                DaoRule a = SaveNewRule(ctl, null), b = SaveNewRule(ctl, null);
                // The link of a is the state that must come back after the failing call.
                ctl.LinkRulesToRole(role.RoleID, Select(a, true), false);

                // The delete of all links and the insert of b have run when the missing entry fails.
                Assert.Throws<NullReferenceException>(() => ctl.LinkRulesToRole(role.RoleID, Select(b, true, null, true), true));
                // The call opened its own transaction, so on the exception it rolled back and
                // cleared it, leaving Transaction null and the links of a in place.
                Assert.Null(ctl.DataAccess.Transaction);
                Assert.Equal(new[] { a.RuleID }, RuleIDsOfRole(ctl, role.RoleID));

                // LinkRolesToRule behaves the same: the checked role is linked before the null
                // entry throws, and that link is rolled back too.
                Assert.Throws<NullReferenceException>(() =>
                    ctl.LinkRolesToRule(b.RuleID, new List<DtoRoleSelection> { new DtoRoleSelection(role, true), null }, false));
                Assert.Equal(new[] { a.RuleID }, RuleIDsOfRole(ctl, role.RoleID));
            }
        }

        [Fact]
        public void LinkRulesToRole_InTheCallersTransactionLeavesCommitAndRollbackToTheCaller()
        {
            using (var ctl = new CtlPermission())
            {
                DaoRole role = SaveNewRole(ctl);
                DaoRule a = SaveNewRule(ctl, null);

                // With a transaction already open, the link call runs inside it and neither
                // commits nor clears it.
                ctl.DataAccess.BeginTransaction();
                ctl.LinkRulesToRole(role.RoleID, Select(a, true), false);
                Assert.NotNull(ctl.DataAccess.Transaction);
                // The uncommitted link is seen because the read goes through the same controller.
                Assert.Equal(new[] { a.RuleID }, RuleIDsOfRole(ctl, role.RoleID));
                // The caller rolls back and then clears the transaction; after that the link is
                // gone.
                ctl.DataAccess.RollbackTransaction();
                ctl.DataAccess.ClearTransaction();

                Assert.Empty(RuleIDsOfRole(ctl, role.RoleID));
            }
        }

        [Fact]
        public void RolesPermittedToSeeMainMenu_AreLinkedThroughTheRuleOfTheFrontend()
        {
            using (var ctl = new CtlPermission())
            {
                // The same menu ID is used for the web rule and for the WinForms rule, so only the
                // frontend decides which rule is meant.
                int menuID = NewNumber();
                DaoRule webRule = SaveNewRule(ctl, menuID);
                DaoRule winFormsRule = ctl.GetNewRule();
                winFormsRule.RuleGroupID = 1;
                winFormsRule.RuleName = "Rule" + NewNumber();
                winFormsRule.MainMenuIDWinForms = menuID;
                ctl.SaveRule(winFormsRule);
                DaoRole a = SaveNewRole(ctl), b = SaveNewRole(ctl);

                // For ASP_NET the roles are linked to the rule whose MainMenuIDWeb is menuID, for
                // WINFORMS to the rule whose MainMenuIDWinForms is.
                ctl.LinkRolesToMainMenu(Enumeration.UserFrontend.ASP_NET, menuID,
                    new List<DtoRoleSelection> { new DtoRoleSelection(a, true), new DtoRoleSelection(b, true) }, true);
                ctl.LinkRolesToMainMenu(Enumeration.UserFrontend.WINFORMS, menuID,
                    new List<DtoRoleSelection> { new DtoRoleSelection(b, true) }, true);

                Assert.Equal(new[] { a.RoleID, b.RoleID },
                    ctl.GetRolesPermittedToSeeMainMenu(Enumeration.UserFrontend.ASP_NET, menuID).Select(r => r.RoleID).OrderBy(id => id));
                Assert.Equal(new[] { b.RoleID },
                    ctl.GetRolesPermittedToSeeMainMenu(Enumeration.UserFrontend.WINFORMS, menuID).Select(r => r.RoleID));
                // Neither rule was given a menu ID for SILVERLIGHT, so no roles are found.
                Assert.Empty(ctl.GetRolesPermittedToSeeMainMenu(Enumeration.UserFrontend.SILVERLIGHT, menuID));
                // Role a holds exactly the web rule, which shows the menu link is stored as a
                // role-to-rule link.
                Assert.Equal(new[] { webRule.RuleID }, RuleIDsOfRole(ctl, a.RoleID));

                // A menu entry no rule protects for the frontend cannot be given roles.
                Assert.Throws<RecordNotFound>(() => ctl.LinkRolesToMainMenu(Enumeration.UserFrontend.SILVERLIGHT, menuID,
                    new List<DtoRoleSelection> { new DtoRoleSelection(a, true) }, true));
            }
        }

        [Fact]
        public void SelectionLists_MarkTheAssignmentsOfMenuEntryRoleAndUser()
        {
            using (var ctl = new CtlPermission())
            {
                int menuID = NewNumber(), userID = NewNumber();
                DaoRule menuRule = SaveNewRule(ctl, menuID), other = SaveNewRule(ctl, null);
                DaoRule direct = SaveNewRule(ctl, null), denied = SaveNewRule(ctl, null);
                DaoRole linked = SaveNewRole(ctl), unlinked = SaveNewRole(ctl);
                // The linked role grants both menuRule and denied; the user gets that role, direct
                // as an extra right and a denied row for denied.
                ctl.LinkRulesToRole(linked.RoleID, Select(menuRule, true, denied, true), false);
                AssignRoles(ctl, userID, linked);
                AssignRule(ctl, userID, direct, false);
                AssignRule(ctl, userID, denied, true);

                // Each merge list holds every role or rule, with CheckState marking whether it is
                // assigned to the given menu entry, user or role.
                List<DtoRoleSelection> menuRoles = ctl.GetAllRolesMergeMainMenu(Enumeration.UserFrontend.ASP_NET, menuID);
                Assert.True(menuRoles.Single(s => s.RoleID == linked.RoleID).CheckState);
                Assert.False(menuRoles.Single(s => s.RoleID == unlinked.RoleID).CheckState);

                List<DtoRoleSelection> userRoles = ctl.GetAllRolesMergeUser(userID);
                Assert.True(userRoles.Single(s => s.RoleID == linked.RoleID).CheckState);
                Assert.False(userRoles.Single(s => s.RoleID == unlinked.RoleID).CheckState);

                List<DtoRuleSelection> roleRules = ctl.GetAllRulesMergeRole(linked.RoleID);
                Assert.True(roleRules.Single(s => s.RuleID == menuRule.RuleID).CheckState);
                Assert.False(roleRules.Single(s => s.RuleID == other.RuleID).CheckState);

                // For user rules, FromRole marks a grant through a role, AdditionalRight a direct
                // user row, and Denied a direct row with Denied set.
                List<DtoRuleSelection> userRules = ctl.GetAllRulesMergeUser(userID);
                DtoRuleSelection fromRole = userRules.Single(s => s.RuleID == menuRule.RuleID);
                Assert.True(fromRole.CheckState && fromRole.FromRole && !fromRole.AdditionalRight && !fromRole.Denied);
                DtoRuleSelection notHeld = userRules.Single(s => s.RuleID == other.RuleID);
                Assert.False(notHeld.CheckState || notHeld.FromRole || notHeld.AdditionalRight || notHeld.Denied);
                DtoRuleSelection additional = userRules.Single(s => s.RuleID == direct.RuleID);
                Assert.True(additional.CheckState && additional.AdditionalRight && !additional.FromRole);
                // A rule the user's role grants but the user is denied shows as denied.
                DtoRuleSelection withheld = userRules.Single(s => s.RuleID == denied.RuleID);
                Assert.True(withheld.Denied && withheld.AdditionalRight && !withheld.CheckState);
            }
        }

        [Fact]
        public void UserInformation_ChecksAuthenticationAdminRolesAndRules()
        {
            using (var ctl = new CtlPermission())
            using (var ctlUser = new CtlUser())
            {
                int userID = NewNumber();
                DaoRole role = SaveNewRole(ctl), notHeld = SaveNewRole(ctl);
                DaoRule rule = SaveNewRule(ctl, null), otherRule = SaveNewRule(ctl, null), denied = SaveNewRule(ctl, null);
                ctl.LinkRulesToRole(role.RoleID, Select(rule, true, denied, true), false);
                AssignRoles(ctl, userID, role);
                AssignRule(ctl, userID, denied, true);

                // The roles and rules of the user come from CtlUser; each rule name is looked up
                // separately through the permission controller.
                var info = new DtoUserInformation
                {
                    UserID = userID,
                    LoginName = "user" + userID,
                    Roles = ctlUser.GetRolesOfUser(userID).ToDictionary(r => r.RoleID, r => r.RoleName),
                    Rules = ctlUser.GetRulesOfUser(userID, false).ToDictionary(r => r.RuleID, r => ctl.GetRule(r.RuleID, true).RuleName)
                };
                // A user with ID and login name counts as authenticated; a blank
                // DtoUserInformation does not, as checked below.
                Assert.True(info.IsAuthenticated);
                Assert.False(info.IsAdmin);
                // Role and rule checks by name ignore case, and the same checks work by ID.
                Assert.True(info.IsInRole(role.RoleName.ToUpper()));
                Assert.True(info.IsInRole(role.RoleID));
                Assert.False(info.IsInRole(notHeld.RoleName));
                Assert.False(info.IsInRole(notHeld.RoleID));
                Assert.True(info.IsAllowed(rule.RuleName.ToLower()));
                Assert.True(info.IsAllowed(rule.RuleID));
                Assert.False(info.IsAllowed(otherRule.RuleName));
                Assert.False(info.IsAllowed(otherRule.RuleID));
                // The rule the role grants is still refused because the user has a denied row for
                // it.
                Assert.False(info.IsAllowed(denied.RuleName));

                Assert.False(new DtoUserInformation().IsAuthenticated);
                // With an empty role set no role matches and the user is not an admin.
                Assert.False(new DtoUserInformation { Roles = new Dictionary<int, string>() }.IsInRole("Guest"));

                // The login name ADMIN, or the role SystemAdmin, passes every check.
                var admin = new DtoUserInformation { LoginName = "Admin", Roles = new Dictionary<int, string>(), Rules = new Dictionary<int, string>() };
                Assert.True(admin.IsAdmin && admin.IsInRole(notHeld.RoleID) && admin.IsAllowed(otherRule.RuleName));
                // Giving the user the SystemAdmin role makes every check pass, even for roles and
                // rules not held.
                AssignRoles(ctl, userID, ctl.GetRole(Constants.ROLEID_SYSTEM_ADMIN, true));
                // Roles must be reloaded, because ToDictionary made a separate copy when info was
                // built.
                info.Roles = ctlUser.GetRolesOfUser(userID).ToDictionary(r => r.RoleID, r => r.RoleName);
                Assert.True(info.IsAdmin && info.IsInRole(notHeld.RoleName) && info.IsAllowed(otherRule.RuleID));
            }
        }
    }
}
