/*
 * Checks the report catalogue through CtlReport and CtlReportGroup: reading seeded reports with
 * their translated text, and saving, listing and deleting a group and report of its own.
 * GetInstanceList takes the language ID first and the group ID second. ReportPathAndName joins the
 * group's path with the report name, as the second test shows with a path ending in a backslash.
 */
using System.Collections.Generic;
using RalraTro.Application;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// The report catalogue (004).
    /// </summary>
    public class ReportTests
    {
        [Fact]
        public void CtlReport_ListsTheReportsOfAGroupInALanguage()
        {
            // Language 2 with group 1 gives the German title of report 1.
            DaoReport invoice = new CtlReport().GetInstanceList(2, 1).Find(r => r.ReportID == 1);
            Assert.Equal("Rechnung", invoice.TranslatedText);
            Assert.Equal("Verkauf", RalraTro.Application.Utils.GetReportGroupText(1, 2));
            Assert.Equal("Reports\\Sales\\Invoice", invoice.ReportPathAndName);
        }

        [Fact]
        public void CtlReportAndGroup_SaveListAndDelete()
        {
            CtlReportGroup ctlGroup = new CtlReportGroup();
            DaoReportGroup group = ctlGroup.GetNewInstance();
            group.ReportGroupTypeID = 1;
            group.Name = TestData.UniqueName("group");
            group.Path = "C:\\Reports\\";
            ctlGroup.SaveInstance(group);
            Assert.Contains(ctlGroup.GetInstanceList(), g => g.ReportGroupID == group.ReportGroupID);

            CtlReport ctl = new CtlReport();
            DaoReport report = ctl.GetNewInstance();
            report.ReportGroupID = group.ReportGroupID;
            report.Name = "Stock";
            report.Text = "Stock list";
            ctl.SaveInstance(report);

            List<DaoReport> list = ctl.GetInstanceList(1, group.ReportGroupID);
            Assert.Single(list);
            Assert.Equal("C:\\Reports\\Stock", list[0].ReportPathAndName);
            // A report saved with Text alone lists that Text as its translated text.
            Assert.Equal("Stock list", list[0].TranslatedText);
            Assert.Equal("Stock list", ctl.GetInstance(report.ReportID, true).Text);

            // The report is deleted before its group; afterwards the list is empty, the group's
            // GetInstance with false gives null, and the report's with true throws.
            ctl.DeleteInstance(report.ReportID);
            ctlGroup.DeleteInstance(group.ReportGroupID);
            Assert.Empty(ctl.GetInstanceList(1, group.ReportGroupID));
            Assert.Null(ctlGroup.GetInstance(group.ReportGroupID, false));
            Assert.Throws<AException>(() => ctl.GetInstance(report.ReportID, true));
        }
    }
}
