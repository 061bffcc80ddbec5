/*
 * Builds one window with two tabs of GartaVo WinForms controls. One tab holds a group of order
 * fields, a country picker and a numeric text box with a button; the other holds a language list.
 * Once all controls are placed, four of them are switched into edit mode through
 * IEditableGartaVoControl.
 */
namespace GartaVo.UI.WinForms.Example
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GartaVo.UI.WinForms.Control;

    /// <summary>
    /// Shows the GartaVo WinForms controls in edit mode on one form.
    /// </summary>
    public class ExampleForm : Form
    {
        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread, for example for
        /// the clipboard, drag and drop and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first control is created, which here
            // happens inside the ExampleForm constructor.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }

        public ExampleForm()
        {
            Text = "GartaVo WinForms controls";
            ClientSize = new Size(480, 360);

            ATabControl tabs = new ATabControl();
            tabs.Dock = DockStyle.Fill;
            TabPage pagePartner = new TabPage("Business partner");
            TabPage pageList = new TabPage("Languages");
            tabs.TabPages.Add(pagePartner);
            tabs.TabPages.Add(pageList);
            Controls.Add(tabs);

            AGroupBox group = new AGroupBox();
            group.Text = "Order";
            group.Location = new Point(8, 8);
            group.Size = new Size(450, 140);
            pagePartner.Controls.Add(group);

            AComboBox cboPayment = new AComboBox();
            cboPayment.Items.AddRange(new object[] { "Cash", "Invoice", "Credit card" });
            cboPayment.Location = new Point(8, 20);
            cboPayment.SelectedIndex = 1;
            group.Controls.Add(cboPayment);
            group.DefaultControl = cboPayment;

            ADateTimePicker dtpOrder = new ADateTimePicker();
            dtpOrder.Location = new Point(8, 50);
            group.Controls.Add(dtpOrder);

            CurrencyLabel lblCurrency = new CurrencyLabel();
            lblCurrency.Currency = 1;
            lblCurrency.Location = new Point(8, 82);
            group.Controls.Add(lblCurrency);

            LabelWithCombiBox lcbCountry = new LabelWithCombiBox();
            lcbCountry.LabelText = "Country";
            // At y=160 the country picker sits on the tab page below the group, which ends at 148
            // (8 + 140).
            lcbCountry.Location = new Point(8, 160);
            lcbCountry.CombiBoxPart.ComboBoxPart.DataSource = new[] {
                new { Code = "AT", Name = "Austria" }, new { Code = "CH", Name = "Switzerland" }, new { Code = "DE", Name = "Germany" } };
            lcbCountry.DisplayMember = "Name";
            lcbCountry.ValueMember = "Code";
            lcbCountry.Text = "CH";
            pagePartner.Controls.Add(lcbCountry);

            TextBoxWithButton tbbAmount = new TextBoxWithButton();
            tbbAmount.Location = new Point(128, 196);
            tbbAmount.Width = 200;
            tbbAmount.ButtonPart.Text = "...";
            tbbAmount.TextPart.AssignedTypeCode = TypeCode.Int32;
            tbbAmount.TextPart.MinValue = 1;
            tbbAmount.TextPart.Text = "10";
            // Each click adds one to the amount, so "10" becomes "11". Text that does not parse
            // makes TryParse give 0, so the box then shows 1, the same as MinValue.
            tbbAmount.ButtonClick += (s, e) => { int amount; int.TryParse(tbbAmount.TextPart.Text, out amount); tbbAmount.TextPart.Text = Convert.ToString(amount + 1); };
            pagePartner.Controls.Add(tbbAmount);

            AListBox lstLanguages = new AListBox();
            lstLanguages.Items.AddRange(new object[] { "English", "German", "French", "Italian" });
            lstLanguages.Dock = DockStyle.Fill;
            pageList.Controls.Add(lstLanguages);

            // Only these four are switched into edit mode. The amount box is reached through its
            // TextPart, and the group, currency label and country picker are left as created.
            foreach (IEditableGartaVoControl ctrl in new IEditableGartaVoControl[] { cboPayment, dtpOrder, lstLanguages, tbbAmount.TextPart })
                ctrl.SetEditMode(true);
        }
    }
}
