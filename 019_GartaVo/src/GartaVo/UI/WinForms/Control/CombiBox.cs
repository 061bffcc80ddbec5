using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    /// <summary>
    /// A code box and a list side by side: choosing an item writes its value into the code box, and
    /// a typed code selects the item with that value.
    /// </summary>
    public class CombiBox : UserControl
    {
        private ATextBox txtCode;
        private AComboBox cboList;
        private bool updating;

        public CombiBox()
        {
            txtCode = new ATextBox();
            txtCode.Name = "TextBoxPart";
            txtCode.Dock = DockStyle.Left;
            txtCode.Width = 40;
            cboList = new AComboBox();
            cboList.Name = "ComboBoxPart";
            cboList.Dock = DockStyle.Fill;
            cboList.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(cboList);
            Controls.Add(txtCode);
            Height = 21;
            cboList.SelectedIndexChanged += (s, e) => Synchronize(true);
            txtCode.TextChanged += (s, e) => Synchronize(false);
        }

        /// <summary>
        /// Copies the chosen item's value into the code box, or selects the item whose value is the
        /// code (none when no item has it).
        /// </summary>
        private void Synchronize(bool fromList)
        {
            if (updating) return;
            updating = true;
            try
            {
                if (fromList)
                    txtCode.Text = Convert.ToString(string.IsNullOrEmpty(cboList.ValueMember) ? cboList.SelectedItem : cboList.SelectedValue);
                else if (string.IsNullOrEmpty(cboList.ValueMember))
                    cboList.SelectedIndex = cboList.FindStringExact(txtCode.Text);
                else
                {
                    cboList.SelectedValue = txtCode.Text;
                    if (!txtCode.Text.Equals(Convert.ToString(cboList.SelectedValue))) cboList.SelectedIndex = -1;
                }
            }
            finally
            {
                updating = false;
            }
        }

        public ATextBox TextBoxPart
        {
            get { return txtCode; }
        }

        public AComboBox ComboBoxPart
        {
            get { return cboList; }
        }

        [Browsable(true)]
        [Description("Width of the code box")]
        public int TextBoxWidth
        {
            get { return txtCode.Width; }
            set { txtCode.Width = value; }
        }

        public string DisplayMember
        {
            get { return cboList.DisplayMember; }
            set { cboList.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return cboList.ValueMember; }
            set { cboList.ValueMember = value; }
        }

        /// <summary>
        /// The code in the code box.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }
    }
}
