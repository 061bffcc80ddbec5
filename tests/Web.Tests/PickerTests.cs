/*
 * Drives the pickers on the host's Default.aspx, and the settings page, through Browser, which
 * keeps one session and posts back as the page's links do. Each test writes its rows with raw SQL
 * through DataTests.Scalar, opens a picker and filters by a letter group. It then finds its row by
 * text, either choosing it or following its delete link, and reads the result from a label. Keys
 * get a fixed leading letter so the letter filter finds them, and Guid hex so no other run's rows
 * match.
 */
using System;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Through the running web host: the pickers on the host page (search, letter filter,
    /// paging, sorting, choosing, deleting) and the GartaVo example page.
    /// </summary>
    public class PickerTests
    {
        static string Key(int length)
        {
            // Upper-cased Guid hex, so only digits and A to F, cut to the given length.
            return Guid.NewGuid().ToString("N").Substring(0, length).ToUpperInvariant();
        }

        static Browser OpenPicker(string picker, string letters)
        {
            var browser = new Browser();
            browser.Get("Default.aspx");
            // The theme named in appSettings is applied.
            Assert.Contains("App_Themes/RalraTro/RalraTro.css", browser.Html);
            // btnShow opens the search window; the letter link then filters it to a group such as
            // "P,Q".
            browser.PostBack(picker + "$btnShow", "");
            Assert.Contains("Close search-window", browser.Html);
            browser.PostBack(browser.LinkTarget(picker, letters), "");
            return browser;
        }

        [Fact]
        public void AddressPickerFiltersPagesChoosesAndDeletes()
        {
            // Eleven addresses of new business partners, so that their letter has a second page.
            string key = Key(8);
            int firstID = 0;
            for (int i = 0; i < 11; i++)
            {
                // Partner keys are the 8-character key plus "00" to "10", eleven in all. Their
                // matchcodes start with Q, which the "P,Q" filter includes.
                string partner = key + i.ToString("00");
                DataTests.Scalar("insert into [ralraTro].[BusinessPartner] ([BusinessPartnerID],[Matchcode]) values (@p0,@p1)", partner, "Q" + partner);
                DataTests.Scalar("insert into [ralraTro].[Address] ([AddressTypeID],[CountryID],[Name1],[City]) values (1,1,@p0,@p1)", "Company " + partner, "Town");
                // max(AddressID) picks the row just inserted; this relies on tests running one at
                // a time, as the assembly is set to.
                int addressID = Convert.ToInt32(DataTests.Scalar("select max([AddressID]) from [ralraTro].[Address]"));
                DataTests.Scalar("insert into [ralraTro].[BusinessPartnerAddress] ([BusinessPartnerID],[AddressID]) values (@p0,@p1)", partner, addressID);
                // The eleventh address is later expected at firstID + 10, so the IDs are taken as
                // consecutive.
                if (i == 0) firstID = addressID;
            }

            Browser browser = OpenPicker("AddressPicker1", "P,Q");
            // A Page$2 link shows the eleven rows overflow one page.
            Assert.Contains("&#39;Page$2&#39;", browser.Html);
            // Sorted on its key, newest first: the key sorts as a number.
            browser.PostBack("AddressPicker1$gvwResults", "Sort$AddressID");
            // After the second sort click, the largest ID, firstID + 10, must be the first row,
            // Select$0.
            browser.PostBack("AddressPicker1$gvwResults", "Sort$AddressID");
            Assert.Equal("Select$0", browser.FindRow("AddressPicker1", (firstID + 10).ToString())[0]);
            string[] row = browser.FindRow("AddressPicker1", "Q" + key + "00");
            // row[2] is the row's HTML; its delete confirmation names the address ID.
            Assert.Contains("Delete record " + firstID + " ?", row[2]);
            browser.PostBack("AddressPicker1$gvwResults", row[0]);
            // Choosing a row reports the address with Delete=False in lblAddress; the picker
            // window then shows its search state.
            Assert.Equal("AddressID=" + firstID + " Delete=False", browser.Label("lblAddress"));
            Assert.Contains("Search record", browser.Html);

            // The window is reopened and filtered again before the next search.
            browser.PostBack("AddressPicker1$btnShow", "");
            browser.PostBack(browser.LinkTarget("AddressPicker1", "P,Q"), "");
            row = browser.FindRow("AddressPicker1", "Q" + key + "10");
            // row[1] is the delete link's target; following it reports the last address with
            // Delete=True.
            browser.PostBack(row[1], "");
            Assert.Equal("AddressID=" + (firstID + 10) + " Delete=True", browser.Label("lblAddress"));
        }

        [Fact]
        public void ArticlePickerChoosesAnArticleByItsMatchcode()
        {
            string id = "T" + Key(10);
            // The matchcode is "K" plus the ID, so the "K" filter finds it.
            DataTests.Scalar("insert into [ralraTro].[Product] ([ProductID],[Matchcode],[DescriptionLine1]) values (@p0,@p1,@p2)", id, "K" + id, "Test article");
            Browser browser = OpenPicker("ArticlePicker1", "K");
            string[] row = browser.FindRow("ArticlePicker1", "K" + id);
            browser.PostBack("ArticlePicker1$gvwResults", row[0]);
            Assert.Equal("ArticleID=" + id + " Delete=False", browser.Label("lblArticle"));
        }

        [Fact]
        public void EmployeePickerSortsChoosesAndDeletes()
        {
            string shortcut = "Z" + Key(10);
            DataTests.Scalar("insert into [ralraTro].[Person] ([Forename],[Surname],[CountryID]) values (@p0,@p1,1)", "Eve", "Zeta" + shortcut);
            int personID = Convert.ToInt32(DataTests.Scalar("select max([PersonID]) from [ralraTro].[Person]"));
            // The shortcut starts with Z and the surname with "Zeta", both within the "X,Y,Z"
            // filter.
            DataTests.Scalar("insert into [ralraTro].[Employee] ([Shortcut],[PersonID]) values (@p0,@p1)", shortcut, personID);
            int employeeID = Convert.ToInt32(DataTests.Scalar("select [EmployeeID] from [ralraTro].[Employee] where [Shortcut]=@p0", shortcut));

            Browser browser = OpenPicker("EmployeePicker1", "X,Y,Z");
            // Sorted by surname first; FindRow still goes back to page one before searching.
            browser.PostBack("EmployeePicker1$gvwResults", "Sort$Surname");
            string[] row = browser.FindRow("EmployeePicker1", shortcut);
            browser.PostBack("EmployeePicker1$gvwResults", row[0]);
            Assert.Equal("EmployeeID=" + employeeID + " Delete=False", browser.Label("lblEmployee"));

            browser.PostBack("EmployeePicker1$btnShow", "");
            browser.PostBack(browser.LinkTarget("EmployeePicker1", "X,Y,Z"), "");
            // FindRow's second item is the delete link's target, which reports the same employee
            // with Delete=True.
            browser.PostBack(browser.FindRow("EmployeePicker1", shortcut)[1], "");
            Assert.Equal("EmployeeID=" + employeeID + " Delete=True", browser.Label("lblEmployee"));
        }

        [Fact]
        public void GartaVoUserControlShowsAndSavesAnApplicationSetting()
        {
            var browser = new Browser();
            browser.Get("Setting.aspx");
            Assert.Contains("<div class='controlheader'>Application setting</div>", browser.Html);
            // The text box must show the value stored under APPLICATION_NAME.
            string stored = Convert.ToString(DataTests.Scalar("select [KeyValue] from [Application].[Setting] where [KeyName]='APPLICATION_NAME'"));
            Assert.Contains("value=\"" + stored + "\" name=\"ApplicationSetting1$txtValue\"", browser.Html);

            string value = "Web " + Key(6);
            // Empty target and argument: the post carries the button's name and value, which is
            // how WebForms recognises a button click.
            browser.PostBack("", "", "ApplicationSetting1$txtValue", value, "ApplicationSetting1$btnSave", "Save");
            Assert.Equal("Saved: APPLICATION_NAME=" + value, browser.Label("ApplicationSetting1_lblInfo"));
            Assert.Equal(value, DataTests.Scalar("select [KeyValue] from [Application].[Setting] where [KeyName]='APPLICATION_NAME'"));
            // A new Browser, and so a new session, also shows the value, so it was stored in the
            // database and not just kept in the session.
            Assert.Contains("value=\"" + value + "\"", new Browser().Get("Setting.aspx"));

            // Writes the original value back so later runs and tests see the setting unchanged.
            browser.PostBack("", "", "ApplicationSetting1$txtValue", stored, "ApplicationSetting1$btnSave", "Save");
        }
    }
}
