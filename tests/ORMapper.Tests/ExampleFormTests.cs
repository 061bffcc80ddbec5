/*
 * Shows the example form inside Ui.Run, then checks that every editable control is enabled and
 * writable and that the country lookup keeps its code and its list in step in both directions.
 * Clicking the amount box's button checks the value it writes into the text part.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GartaVo.UI.WinForms.Control;
using GartaVo.UI.WinForms.Example;
using Xunit;

namespace ORMapper.Tests
{
    /// <summary>
    /// The example form of the WinForms controls (examples/ControlsExample).
    /// </summary>
    public class ExampleFormTests
    {
        /// <summary>
        /// Walks the whole control tree depth first, each parent before its children, since the
        /// controls sit inside containers.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        [Fact]
        public void Example_ShowsTheControlsInEditMode_TheLookupFollowsCodeAndList()
        {
            Ui.Run(() =>
            {
                ExampleForm form = new ExampleForm();
                form.Show();
                // DoEvents lets the shown form handle its pending messages before the controls are
                // checked.
                Application.DoEvents();
                Assert.True(All(form).OfType<IEditableGartaVoControl>().All(c => ((Control)c).Enabled && !(c is TextBox && ((TextBox)c).ReadOnly)));

                LabelWithCombiBox country = All(form).OfType<LabelWithCombiBox>().Single();
                AComboBox list = country.CombiBoxPart.ComboBoxPart;
                Assert.Equal("Switzerland", list.Text);
                // Setting a code selects its list entry, an unknown code leaves no selection (-1),
                // and choosing an index writes that entry's code back.
                country.Text = "DE";
                Assert.Equal("Germany", list.Text);
                country.Text = "XX";
                Assert.Equal(-1, list.SelectedIndex);
                list.SelectedIndex = 0;
                Assert.Equal("AT", country.Text);

                TextBoxWithButton amount = All(form).OfType<TextBoxWithButton>().Single();
                // Clicking the button puts 11 into the text part.
                amount.ButtonPart.PerformClick();
                Assert.Equal("11", amount.TextPart.Text);
                form.Close();
            });
        }
    }
}
