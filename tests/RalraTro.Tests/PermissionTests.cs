/*
 * Exercises UserSet, RoleSet and UserInfo against seeded permission data in which user 1 is admin,
 * role 1 is SystemAdmin and role 2 is ProgramAdmin. NewUser inserts a user with a unique login and
 * reads back its ID; LoggedIn builds an authenticated UserInfo without calling LoginUser. Rights
 * are read through Permission.Cache, so a test that changes a user's roles or rules calls
 * InvalidatePermissions before the change is expected to show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalraTro.Localization;
using RalraTro.Permission;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// Login, users, roles and rights.
    /// </summary>
    public class PermissionTests
    {
        private static int NewUser(UserSet set, string password)
        {
            string login = TestData.UniqueName("user");
            set.InsertMethod(login, password, null, "en");
            // InsertMethod's result isn't used; the ID is read back by the unique login name, so
            // exactly one row is found.
            DataTable view = set.GetView("[LoginName]='" + login + "'", "[UserID]");
            return Convert.ToInt32(view.Rows[0]["UserID"]);
        }

        private static UserInfo LoggedIn(int userID)
        {
            // The rights checks depend on UserID; IsAuthenticated must be set, since an
            // unauthenticated UserInfo is refused rules and roles, as the admin test shows.
            UserInfo info = new UserInfo(new DtoUserDetail { UserID = userID, LanguageID = 1, LoginName = "x" });
            info.IsAuthenticated = true;
            return info;
        }

        [Fact]
        public void LoginUser_AcceptsTheRightPasswordAndRejectsAWrongOneWithTheLocalizedError()
        {
            UserSet set = new UserSet();
            User admin = set.LoginUser("admin", "admin");
            Assert.Equal(1, Convert.ToInt32(admin.UserID));
            Assert.Equal("en", admin.LanguageCode);

            // A wrong password throws an AException whose message Translation renders in German.
            AException ex = Assert.Throws<AException>(() => set.LoginUser("admin", "wrong"));
            Assert.Equal("Anmeldung fehlgeschlagen: unbekannter Benutzer oder falsches Passwort.", Translation.GetMessage(ex, "de"));
        }

        [Fact]
        public void SetPassword_ReplacesThePasswordAndTheFlag()
        {
            UserSet set = new UserSet();
            int userID = NewUser(set, "first");
            // A new user starts with the change flag set; SetPassword with false clears it, and
            // the old password stops working.
            Assert.True(Convert.ToBoolean(set.GetInstance(userID, false).ChangePwdOnNextLogin));

            set.SetPassword(userID, "second", false);

            Assert.Throws<AException>(() => set.LoginUser(Convert.ToString(set.GetInstance(userID, false).LoginName), "first"));
            User user = set.LoginUser(Convert.ToString(set.GetInstance(userID, false).LoginName), "second");
            Assert.False(Convert.ToBoolean(user.ChangePwdOnNextLogin));
        }

        [Fact]
        public void Link2Roles_KeepsOnlyTheAllowedRoles()
        {
            UserSet set = new UserSet();
            int userID = NewUser(set, "pw");
            set.Link2Roles(userID, new List<RoleSelection> { new RoleSelection(1, "SystemAdmin", true), new RoleSelection(2, "ProgramAdmin", true) });
            // The second call replaces the first list, so role 1 stays linked only as not allowed.
            set.Link2Roles(userID, new List<RoleSelection> { new RoleSelection(1, "SystemAdmin", false), new RoleSelection(2, "ProgramAdmin", true) });

            // With true only allowed roles come back; with false role 1 is listed too, with
            // Allowed false.
            List<RoleSelection> roles = new RoleSet().GetRolesOfUser(userID, true);
            Assert.Single(roles);
            Assert.Equal(2, roles[0].RoleID);
            Assert.False(new RoleSet().GetRolesOfUser(userID, false).Find(r => r.RoleID == 1).Allowed);
        }

        [Fact]
        public void UserInfo_AdminIsSystemAndProgramAdminAndPassesEveryRule()
        {
            UserInfo info = LoggedIn(1);
            Assert.True(info.IsSystemAdmin);
            Assert.True(info.IsProgramAdmin);
            // User 1 passes even an unknown rule name.
            Assert.True(info.IsAllowed("NO_SUCH_RULE"));
            Assert.Contains(info.Roles, r => r.RoleID == 2 && r.CheckState);

            // Clearing the flag on the same object refuses both a rule and a role it had.
            info.IsAuthenticated = false;
            Assert.False(info.IsAllowed("ADD_PRODUCTS"));
            Assert.False(info.IsInRole(1));
        }

        [Fact]
        public void UserInfo_OtherUserHasTheRulesOfItsRolesUnlessDenied()
        {
            UserSet set = new UserSet();
            int userID = NewUser(set, "pw");
            set.Link2Roles(userID, new List<RoleSelection> { new RoleSelection(2, "ProgramAdmin", true) });
            // Rights are cached per user; invalidating makes the new role link count.
            Permission.Cache.GetInstance.InvalidatePermissions(userID);

            UserInfo info = LoggedIn(userID);
            Assert.False(info.IsSystemAdmin);
            Assert.True(info.IsProgramAdmin);
            Assert.True(info.IsInRole(2));
            Assert.False(info.IsInRole(1));
            Assert.True(info.IsAllowed("ADD_PRODUCTS"));
            Assert.False(info.IsAllowed("EDIT_USERS"));

            DatabaseHandler db = new DatabaseHandler();
            // A deny row for rule 1 is written straight to the table.
            db.Command.CommandText = "insert into [Permission].[UserRule] ([UserID],[RuleID],[Denied]) values (@userID, 1, 1)";
            db.Command.Parameters.AddWithValue("@userID", userID);
            db.Command.ExecuteNonQuery();
            db.ClearCommand();
            // The cached rights still allow the rule until InvalidatePermissions drops them; then
            // the deny removes ADD_PRODUCTS.
            Assert.True(info.IsAllowed("ADD_PRODUCTS"));
            Permission.Cache.GetInstance.InvalidatePermissions(userID);
            Assert.False(info.IsAllowed("ADD_PRODUCTS"));
        }

        [Fact]
        public void LinkRoles2MainMenu_ReplacesTheRolesOfTheMenuEntry()
        {
            RoleSet set = new RoleSet();
            // A random ID makes it unlikely that runs share the links of one menu entry.
            int mainMenuID = new Random().Next(100000, int.MaxValue);
            set.LinkRoles2MainMenu(mainMenuID, new List<RoleSelection> { new RoleSelection(1, "SystemAdmin", true) });
            // The second call replaces the links of the first, so role 1 stays only as not
            // allowed.
            set.LinkRoles2MainMenu(mainMenuID, new List<RoleSelection> { new RoleSelection(1, "SystemAdmin", false), new RoleSelection(2, "ProgramAdmin", true) });

            List<RoleSelection> allowed = set.GetRolesForMainMenu(mainMenuID, true);
            Assert.Single(allowed);
            Assert.Equal(2, allowed[0].RoleID);
            Assert.False(set.GetRolesForMainMenu(mainMenuID, false).Find(r => r.RoleID == 1).Allowed);
        }

        [Fact]
        public void SaveInstance_OfARecordWritesOnlyTheChangedColumns()
        {
            UserSet set = new UserSet();
            int userID = NewUser(set, "pw");
            User user = set.GetInstance(userID, false);
            // Changed behind the loaded record; if SaveInstance wrote every column, it would put
            // en back.
            new DatabaseHandler().ExecNonQuery("update [Permission].[User] set [LanguageCode]='de' where [UserID]=" + userID);

            user.EmployeeID = 7;
            set.SaveInstance(user);

            User loaded = set.GetInstance(userID, false);
            Assert.Equal(7, Convert.ToInt32(loaded.EmployeeID));
            Assert.Equal("de", loaded.LanguageCode);
        }

        [Fact]
        public void GetRecord_RejectsAQueryOfMoreThanOneRow()
        {
            // Without a filter the query yields several rows and is refused with this code; a
            // filter matching no row gives null.
            AException ex = Assert.Throws<AException>(() => new RoleSet().GetRecord("select * from [Permission].[Role]", null, false));
            Assert.Equal(AException.ERR_QUERY_RETURNS_MORE_THAN_ONE_RECORD, ex.MessageCode);
            Assert.Null(new RoleSet().GetRecord("select * from [Permission].[Role]", "[RoleID]=-1", false));
        }

        [Fact]
        public void RoleSet_InsertsUpdatesAndDeletesARole()
        {
            RoleSet set = new RoleSet();
            string name = TestData.UniqueName("role");
            set.InsertMethod(name);
            // InsertMethod's result isn't used; the ID is read back by the unique name.
            DataTable rows = set.SelectMethod("[RoleName]='" + name + "'", "RoleID");
            int roleID = Convert.ToInt32(rows.Rows[0]["RoleID"]);

            set.UpdateMethod(roleID, name + "x");
            Role role = set.GetInstance(roleID, false);
            Assert.Equal(name + "x", role.RoleName);
            Assert.Equal(RecordHandler.EditModes.EditModeUpdate, role.EditMode);

            set.DeleteMethod(roleID);
            // After deletion GetInstance gives null with true and throws AException with false.
            Assert.Null(set.GetInstance(roleID, true));
            Assert.Throws<AException>(() => set.GetInstance(roleID, false));
        }
    }
}
