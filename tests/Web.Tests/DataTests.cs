/*
 * Tests the web data-layer sets (roles, users, menus, controls, pages and their settings) directly
 * against the database. After each insert, the tests find the new row's key by its unique name
 * with a raw parameterised query through Scalar. PickerTests also uses Scalar to write its own
 * rows. Names come from UniqueName, so reruns never clash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalraTro;
using RalraTro.Permission;
using RalraTro.UI.Web.BusinessLayer;
using Xunit;

namespace Web.Tests
{
    /// <summary>The UI_Web data layer against the stand-in.</summary>
    public class DataTests
    {
        internal static object Scalar(string sql, params object[] values)
        {
            DatabaseHandler db = new DatabaseHandler();
            db.ClearCommand();
            db.Command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                db.Command.Parameters.AddWithValue("@p" + i, values[i]);
            object ret = db.Command.ExecuteScalar();
            db.CloseConnection();
            return ret;
        }

        static string UniqueName(string prefix)
        {
            // Cut to 30 characters; a one-letter prefix keeps 29 of the Guid's 32 hex digits.
            return (prefix + Guid.NewGuid().ToString("N")).Substring(0, 30);
        }

        static List<int> MenuIDs(DataSet ds)
        {
            // Reads MainMenuID from every row of the first table only.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["MainMenuID"])).ToList();
        }

        [Fact]
        public void MenuEntriesAreShownToTheRolesLinkedToThem()
        {
            string roleName = UniqueName("R");
            new RoleSet().InsertMethod(roleName);
            int roleID = Convert.ToInt32(Scalar("select [RoleID] from [Permission].[Role] where [RoleName]=@p0", roleName));
            string login = UniqueName("U");
            var users = new UserSet();
            users.InsertMethod(login, "secret", null, "en");
            int userID = Convert.ToInt32(Scalar("select [UserID] from [Permission].[User] where [LoginName]=@p0", login));
            // The new user gets exactly one role, so the menu this user sees depends on that role
            // alone.
            users.Link2Roles(userID, new List<RoleSelection> { new RoleSelection(roleID, roleName, true) });

            var menus = new MainMenuSet();
            string name = UniqueName("M");
            menus.InsertMethod(name, "Entry", null, "~/Entry.aspx", 9);
            int menuID = Convert.ToInt32(Scalar("select [MainMenuID] from [UI_Web].[MainMenu] where [Name]=@p0", name));
            // Builds the selection from the roles listed for the menu and marks only the new role
            // as chosen. The call with true afterwards must return that role alone.
            List<RoleSelection> roles = new RoleSet().GetRolesForMainMenu(menuID, false)
                .Select(r => new RoleSelection(r.RoleID, r.RoleName, r.RoleID == roleID)).ToList();
            menus.Link2Roles(menuID, roles);

            Assert.Equal(new[] { roleID }, new RoleSet().GetRolesForMainMenu(menuID, true).Select(r => r.RoleID));
            // The entry is visible to the new user through the role, hidden from user 1, who lacks
            // the new role, and listed when no user is given.
            Assert.Contains(menuID, MenuIDs(menus.GetDataSet("en", userID)));
            Assert.DoesNotContain(menuID, MenuIDs(menus.GetDataSet("en", 1)));
            Assert.Contains(menuID, MenuIDs(menus.GetDataSet("en", null)));
            // The seeded entries are linked to role 1 (SystemAdmin), which the new user lacks.
            Assert.DoesNotContain(1, MenuIDs(menus.GetDataSet("en", userID)));

            // The update changes Text and the trailing number; the read-back checks Text.
            menus.UpdateMethod(menuID, name, "Changed", null, "~/Entry.aspx", 3);
            Assert.Equal("Changed", Convert.ToString(menus.GetInstance(menuID, false).Text));
            // An empty selection unlinks every role, so the entry drops out of the new user's
            // menu.
            menus.Link2Roles(menuID, new List<RoleSelection>());
            Assert.DoesNotContain(menuID, MenuIDs(menus.GetDataSet("en", userID)));
            menus.DeleteMethod(menuID);
            // A count of 0 shows the row itself is gone, not just hidden.
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from [UI_Web].[MainMenu] where [MainMenuID]=@p0", menuID)));
        }

        [Fact]
        public void PageControlSettingsFallBackToTheControlsDefault()
        {
            string controlName = UniqueName("C");
            // The control's path is built from its unique name, and the name is what the key is
            // looked up by.
            new ControlSet().InsertMethod("~/" + controlName + ".ascx", controlName, null);
            int controlID = Convert.ToInt32(Scalar("select [ControlID] from [UI_Web].[Control] where [ControlName]=@p0", controlName));
            Assert.Equal(controlName, Convert.ToString(new ControlSet().GetInstance(controlID, false).ControlName));
            string pageName = UniqueName("P");
            var pages = new PageSet();
            pages.InsertMethod(pageName);
            int pageID = Convert.ToInt32(Scalar("select [PageID] from [UI_Web].[Page] where [PageName]=@p0", pageName));
            Assert.Equal(pageName, Convert.ToString(pages.GetObject(pageID, true).PageName));
            // Counting pages before and after shows that the failed update of ID -1 added no row.
            object pageCount = Scalar("select count(*) from [UI_Web].[Page]");
            // For a missing ID, the second argument chooses between returning null and throwing
            // AException.
            Assert.Null(pages.GetObject(-1, false));
            Assert.Throws<AException>(() => pages.GetObject(-1, true));
            Assert.Throws<AException>(() => pages.UpdateMethod(-1, UniqueName("X")));
            Assert.Equal(pageCount, Scalar("select count(*) from [UI_Web].[Page]"));

            var pageControls = new PageControlSet();
            // Null and empty pane names both end up as ContentPane, and the repeated call still
            // leaves one row.
            pageControls.Update(pageID, controlID, null);
            pageControls.Update(pageID, controlID, "");
            DataTable controls = pages.GetControls(pageID);
            Assert.Single(controls.Rows);
            Assert.Equal("ContentPane", Convert.ToString(controls.Rows[0]["PaneName"]));
            Assert.Equal(controlName, Convert.ToString(controls.Rows[0]["ControlName"]));

            new ControlSettingSet().SetDefaultValue(controlID, "Title", "Default title");
            Assert.Equal("Default title", new ControlSettingSet().GetDefaultValue(controlID, "Title", null));
            var settings = new PageControlSettingSet();
            // A page key with no value of its own falls back to the control's default. A key with
            // neither gives the caller's default, "none".
            Assert.Equal("Default title", settings.GetKeyValue(pageID, controlID, "Title", "none"));
            Assert.Equal("none", settings.GetKeyValue(pageID, controlID, "Width", "none"));

            settings.SetKeyValue(pageID, controlID, "Title", "Page title");
            // Setting the same key twice overwrites it, so one row remains.
            settings.SetKeyValue(pageID, controlID, "Title", "Second title");
            Assert.Equal("Second title", settings.GetKeyValue(pageID, controlID, "Title", "none"));
            Assert.Single(settings.GetSettings(pageID, controlID, null).Rows);
            // Width has no control default, and setting it on the page throws.
            Assert.Throws<AException>(() => settings.SetKeyValue(pageID, controlID, "Width", "10"));

            // GartaVo's user controls save their setting object the same way, one key per property.
            var configuration = new GartaVo.UI.Web.UserControlConfiguration { PageID = pageID, ControlID = controlID, SettingObject = new { Title = "Saved title" } };
            // SaveSetting writes the object's Title property as the Title key, replacing the page
            // value set above.
            configuration.SaveSetting();
            Assert.Equal("Saved title", settings.GetKeyValue(pageID, controlID, "Title", "none"));

            // Removing all of the page's controls leaves GetControls empty.
            pageControls.DeleteAllControls(pageID);
            Assert.Empty(pages.GetControls(pageID).Rows);

        }
    }
}
