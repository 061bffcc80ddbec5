/*
 * Edits a SQL Server connection string through separate fields bound to one
 * SqlConnectionStringBuilder. Each field's change event writes its key into the builder, and
 * RefreshData copies the builder's parsed values back into the fields. ConnectionString removes
 * any Provider key from a string set on it, and puts the OLE DB provider id given by
 * SetOleProviderID in front of the string it returns. The advanced page edits the same builder
 * object, and showing the control again refreshes the fields from it.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace UDL.Editors
{
    /// <summary>
    /// Edits a SQL Server connection string: server, Windows or SQL Server login, and database.
    /// Each field writes straight into the builder, which holds the values ConnectionString returns.
    /// </summary>
    [ToolboxItem(false)]
    public class SqlClientEditor : UserControl, IUDLEditor, IOleDbEditor
    {
        private SqlConnectionStringBuilder _builder = new SqlConnectionStringBuilder();
        private TextBox txServer;
        private RadioButton optIntegratedSecurity;
        private RadioButton optSqlLogin;
        private TextBox txUserID;
        private TextBox txPassword;
        private TextBox txInitialCatalog;

        public SqlClientEditor()
        {
            txServer = AddTextBox("txServer", "Server name:", 3);
            optIntegratedSecurity = new RadioButton();
            optIntegratedSecurity.Name = "optIntegratedSecurity";
            optIntegratedSecurity.Text = "Use Windows authentication";
            optIntegratedSecurity.Location = new Point(3, 30);
            optIntegratedSecurity.Width = 290;
            optSqlLogin = new RadioButton();
            optSqlLogin.Name = "optSqlLogin";
            optSqlLogin.Text = "Use SQL Server authentication";
            optSqlLogin.Location = new Point(3, 54);
            optSqlLogin.Width = 290;
            Controls.Add(optIntegratedSecurity);
            Controls.Add(optSqlLogin);
            txUserID = AddTextBox("txUserID", "User name:", 80);
            txPassword = AddTextBox("txPassword", "Password:", 106);
            txPassword.PasswordChar = '*';
            txInitialCatalog = AddTextBox("txInitialCatalog", "Database:", 140);
            Size = new Size(300, 170);

            // RefreshData setting the fields also fires these handlers, which write the same
            // values back into the builder.
            txServer.TextChanged += (s, e) => _builder.DataSource = txServer.Text;
            // Checking optSqlLogin unchecks optIntegratedSecurity, since both sit in the same
            // container, so this one handler covers both choices. Under Windows authentication the
            // user and password boxes are disabled, but their text and the builder's UserID and
            // Password stay as they were.
            optIntegratedSecurity.CheckedChanged += (s, e) =>
            {
                _builder.IntegratedSecurity = optIntegratedSecurity.Checked;
                txUserID.Enabled = txPassword.Enabled = !optIntegratedSecurity.Checked;
            };
            txUserID.TextChanged += (s, e) => _builder.UserID = txUserID.Text;
            txPassword.TextChanged += (s, e) => _builder.Password = txPassword.Text;
            txInitialCatalog.TextChanged += (s, e) => _builder.InitialCatalog = txInitialCatalog.Text;
            // Coming back from the advanced page shows the values changed there.
            VisibleChanged += (s, e) => { if (Visible) RefreshData(); };
        }

        /// <summary>
        /// Puts a caption label at x=3, 3 px below top, and a 194 px wide box at x=100 on the same
        /// row. The rows at 3, 80, 106 and 140 leave space for the radio buttons at 30 and 54.
        /// </summary>
        private TextBox AddTextBox(string name, string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(3, top + 3);
            label.Size = new Size(94, 20);
            TextBox text = new TextBox();
            text.Name = name;
            text.Location = new Point(100, top);
            text.Width = 194;
            Controls.Add(label);
            Controls.Add(text);
            return text;
        }

        #region IUDLEditor Members

        /// <summary>
        /// Once an OLE DB provider id is set, it goes in front as "Provider=...;".
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // With no provider id the builder's string comes out as is, e.g. "Data
                // Source=srv;Initial Catalog=db"; with "SQLOLEDB" set it becomes
                // "Provider=SQLOLEDB;Data Source=srv;Initial Catalog=db".
                if (string.IsNullOrEmpty(this.oleprov)) return _builder.ConnectionString;
                return string.Format("Provider={0};{1}", this.oleprov, _builder.ConnectionString);
            }
            set
            {
                // SqlClient knows no Provider key; an OLE DB string keeps its provider apart.
                DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                // A general builder accepts any key, so the string parses even with Provider in
                // it. SqlConnectionStringBuilder would throw ArgumentException on that keyword.
                // The removed provider is not stored; only SetOleProviderID sets the prefix.
                csb.ConnectionString = value;
                csb.Remove("Provider");
                _builder.ConnectionString = csb.ConnectionString;
                RefreshData();
            }
        }

        public void RefreshData()
        {
            // All values are read from a copy parsed once, so the field handlers writing into
            // _builder during these assignments cannot change the values still to be read.
            SqlConnectionStringBuilder values = new SqlConnectionStringBuilder(_builder.ConnectionString);
            txServer.Text = values.DataSource;
            txUserID.Text = values.UserID;
            txPassword.Text = values.Password;
            txInitialCatalog.Text = values.InitialCatalog;
            // Both buttons are set explicitly so one ends up checked even when a value does not
            // change. For example, on first show with IntegratedSecurity false, setting
            // optIntegratedSecurity to false changes nothing, so only the optSqlLogin line checks
            // a button.
            optIntegratedSecurity.Checked = values.IntegratedSecurity;
            optSqlLogin.Checked = !values.IntegratedSecurity;
        }

        public object GetAdvancedPropertiesObject()
        {
            return _builder;
        }

        #endregion

        #region IOleDbEditor Members

        /// <summary>
        /// Null or empty means no prefix. Setting the id does not refresh the fields, since the
        /// prefix is added only when ConnectionString is read.
        /// </summary>
        private string oleprov = null;

        public void SetOleProviderID(string invariantName)
        {
            this.oleprov = invariantName;
        }

        #endregion
    }
}
