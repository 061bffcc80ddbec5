/*
 * Checks that DirectAccess and CtlDirectAccess run a select on a list view, with a separate filter
 * and order clause, and return a DataTable holding the view's columns.
 */
using System.Data;
using System.Linq;
using RalraTro.BusinessLayer;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>The pickers' direct queries on the list views.</summary>
    public class DirectAccessTests
    {
        [Fact]
        public void DirectAccessQueriesTheArticleList()
        {
            DataTable table = new DirectAccess().Query("select * from [ralraTro].[viwArticleList]", "[Matchcode] like 'SAMPLE%'", "order by [Matchcode]");
            // Single fails if the filtered rows hold P-0001 twice or not at all.
            DataRow row = table.Rows.Cast<DataRow>().Single(r => (string)r["ArticleID"] == "P-0001");
            Assert.Equal("Sample product", row["DescriptionLine1"]);
        }

        [Fact]
        public void CtlDirectAccessQueriesTheEmployeeList()
        {
            DataTable table = new CtlDirectAccess().Query("select * from [ralraTro].[viwEmployeeList]", "[Shortcut] like 'AAD%'", "order by [Shortcut]");
            DataRow row = table.Rows.Cast<DataRow>().First();
            // Ordered by Shortcut, the first match for AAD% is expected to be employee 1.
            Assert.Equal(1, (int)row["EmployeeID"]);
            Assert.Equal("Admin", row["Surname"]);
        }
    }
}
