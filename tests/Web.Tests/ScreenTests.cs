/*
 * Tests cover two sets of screen helpers. RalraTro.UI.Web.Utils builds edit controls from chosen
 * properties, and GartaVo ScreenIO works with controls placed by hand. Both copy an instance's
 * values into those controls and read edited values back. xUnit creates a new test class instance
 * for each test and disposes it afterwards, so each test gets its own ConfigurationGuard.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using RalraTro;
using RalraTro.UI.Web;
using RalraTro.UI.Web.Controls;
using Xunit;

namespace Web.Tests
{
    /// <summary>The screen helpers build edit controls for an object and copy values both ways.</summary>
    public class ScreenTests : IDisposable
    {
        readonly ConfigurationGuard _guard = new ConfigurationGuard();

        public void Dispose()
        {
            _guard.Dispose();
        }

        public class Sample
        {
            public string Name { get; set; }
            public bool Active { get; set; }
            [DataSource(DataSourceAttribute.DataSourceTypes.InvokeTableMethod)]
            [InvokeTableMethod("Web.Tests.ScreenTests+Sample, Web.Tests", "Languages", "Text", "ID", ParamArray = new object[] { "{LanguageID}" })]
            public int? LanguageID { get; set; }
            /// <summary>
            /// A getter-only property. The test expects its text box to have an empty PropertyName
            /// and to stay blank after display, so it is never bound.
            /// </summary>
            public int Count { get { return 4; } }

            /// <summary>
            /// Returns two rows, IDs 1 and 2, with the given code in each text. Called through the
            /// InvokeTableMethod attribute above.
            /// </summary>
            public static DataTable Languages(string languageCode)
            {
                var table = new DataTable();
                table.Columns.Add("ID", typeof(int));
                table.Columns.Add("Text", typeof(string));
                table.Rows.Add(1, "English (" + languageCode + ")");
                table.Rows.Add(2, "German (" + languageCode + ")");
                return table;
            }
        }

        /// <summary>
        /// Only Name gets a Fieldinfo from the constructor. Amount has none, so its info must come
        /// from its property type.
        /// </summary>
        public class OldSample : RecordHandlerOld
        {
            public OldSample()
            {
                _fields.Add(new Fieldinfo { Caption = "Name", ATypeCode = ATypeCodes.ATypeCode.TypeString });
            }
            public string Name { get; set; }
            public decimal? Amount { get; set; }
        }

        [Fact]
        public void EditControlsAreBuiltForThePropertiesAndCopyValuesBothWays()
        {
            var placeHolder = new PlaceHolder();
            // Four property names give four controls. Their ids carry a prefix by kind: txt for
            // strings and ints, chk for bools, dpl for data-sourced lists.
            foreach (var pi in RalraTro.UI.Web.Utils.GetSelectedProperties("Active,Count,LanguageID,Name", typeof(Sample)))
                RalraTro.UI.Web.Utils.AddControl(placeHolder, pi, "de");
            var name = (ATextBox)RalraTro.UI.Web.Utils.FindControlRecursive(placeHolder, "txtName");
            var active = (ACheckBox)RalraTro.UI.Web.Utils.FindControlRecursive(placeHolder, "chkActive");
            var language = (ADropDownList)RalraTro.UI.Web.Utils.FindControlRecursive(placeHolder, "dplLanguageID");
            var count = (ATextBox)RalraTro.UI.Web.Utils.FindControlRecursive(placeHolder, "txtCount");
            Assert.Equal(4, placeHolder.Controls.Count);
            Assert.Equal(new[] { "English (de)", "German (de)" }, language.Items.Cast<ListItem>().Select(i => i.Text));
            Assert.Equal("", count.PropertyName);

            var sample = new Sample { Name = "Anna", Active = true, LanguageID = 2 };
            // Name, Active and LanguageID are shown. LanguageID 2 selects the "German (de)" item
            // by its value.
            RalraTro.UI.Web.Utils.DisplayInstance(sample, placeHolder, false);
            Assert.Equal("Anna", name.Text);
            Assert.True(active.Checked);
            Assert.Equal("2", language.SelectedValue);
            Assert.Equal("", count.Text);

            name.Text = "Berta";
            active.Checked = false;
            language.SelectedValue = "1";
            // The edited control values are written back into the same instance. The value "1"
            // becomes the nullable int 1.
            RalraTro.UI.Web.Utils.AcceptInstance(sample, placeHolder);
            Assert.Equal("Berta", sample.Name);
            Assert.False(sample.Active);
            Assert.Equal(1, sample.LanguageID);
        }

        [Fact]
        public void OldFieldInfosComeFromTheRecordOrFromThePropertyType()
        {
            var infos = RalraTro.UI.Web.Utils.GetSelectedPropertiesOld("Amount,Name", typeof(OldSample));
            Assert.Equal(2, infos.Count);
            RecordHandlerOld.Fieldinfo name = infos.Single(i => i.Caption == "Name");
            Assert.False(name.ReadOnly);
            RecordHandlerOld.Fieldinfo amount = infos.Single(i => i.Caption == "Amount");
            // The property-type fallback marks Amount read-only and maps decimal? to
            // TypeDecimalOrNull, while Name keeps the record's editable info.
            Assert.True(amount.ReadOnly);
            Assert.Equal(ATypeCodes.ATypeCode.TypeDecimalOrNull, amount.ATypeCode);
        }

        public class Setting
        {
            public string KeyValue { get; set; }
            public bool Active { get; set; }
        }

        [Fact]
        public void ScreenIOShowsAndAcceptsAnInstanceAndReportsUnknownProperties()
        {
            var panel = new Panel();
            var value = new GartaVo.UI.Web.Control.ATextBox { PropertyName = "KeyValue" };
            var active = new GartaVo.UI.Web.Control.ACheckBox { PropertyName = "Active" };
            var unknown = new GartaVo.UI.Web.Control.ATextBox { PropertyName = "Unknown" };
            panel.Controls.Add(value);
            panel.Controls.Add(active);
            panel.Controls.Add(unknown);
            var setting = new Setting { KeyValue = "RalraTro", Active = true };

            // With true, the control bound to "Unknown" is passed over. With false, display
            // throws, and AcceptInstance throws naming the property until that control is removed.
            GartaVo.UI.Web.Util.ScreenIO.DisplayInstance(setting, panel, true);
            Assert.Equal("RalraTro", value.Text);
            Assert.True(active.Checked);
            Assert.ThrowsAny<Exception>(() => GartaVo.UI.Web.Util.ScreenIO.DisplayInstance(setting, panel, false));
            Exception ex = Assert.ThrowsAny<Exception>(() => GartaVo.UI.Web.Util.ScreenIO.AcceptInstance(setting, panel));
            Assert.Contains("Unknown", ex.Message);

            panel.Controls.Remove(unknown);
            value.Text = "Changed";
            active.Checked = false;
            GartaVo.UI.Web.Util.ScreenIO.AcceptInstance(setting, panel);
            Assert.Equal("Changed", setting.KeyValue);
            Assert.False(setting.Active);
            // Only the listed property is returned, even though Setting also has Active.
            Assert.Equal(new[] { "KeyValue" }, GartaVo.UI.Web.Util.ScreenIO.GetSelectedProperties("KeyValue", typeof(Setting)).Select(p => p.Name));
        }
    }
}
