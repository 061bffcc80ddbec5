/*
 * Edits a MySQL connection string through text boxes that write into a MySQLStringBuilder as the
 * user types. The ConnectionString setter parses into the builder, and RefreshData then copies the
 * builder's values back into the boxes. The getter reads the builder and, once SetOleProviderID
 * has supplied a provider name, puts a Provider entry in front.
 */
namespace UDL.MySQL {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[ToolboxItem(false)]
internal partial class MySQLEditor : UserControl, IUDLEditor, IOleDbEditor {
    private MySQLStringBuilder _builder = new MySQLStringBuilder();

    public MySQLEditor() {
        InitializeComponent();
        this.txServer.TextChanged += (e, a) => _builder.DataSource = this.txServer.Text;
        this.txPort.TextChanged += (e, a) => {
            int port;
            // Text that is not a whole number leaves the builder's previous port in place, and
            // ValidateInt32 then flags the box.
            if (int.TryParse(this.txPort.Text, out port)) _builder.Port = port;
        };
        this.txUserID.TextChanged += (e, a) => _builder.UserID = this.txUserID.Text;
        this.txPassword.TextChanged += (e, a) => _builder.Password = this.txPassword.Text;
        this.txInitialCatalog.TextChanged += (e, a) => _builder.InitialCatalog = this.txInitialCatalog.Text;
        this.txPort.Validating += this.ValidateInt32;
    }

    /// <summary>
    /// Empty or non-numeric text makes Convert.ToInt32 throw, which turns the text red and cancels
    /// validation so focus stays in the box.
    /// </summary>
    private void ValidateInt32(object sender, CancelEventArgs e) {
        if (sender is TextBoxBase) {
            TextBoxBase txt = (TextBoxBase)sender;
            try {
                Convert.ToInt32(txt.Text);
                txt.ForeColor = SystemColors.ControlText;
                e.Cancel = false;
            } catch (Exception) {
                txt.ForeColor = Color.Red;
                e.Cancel = true;
            }
        }
    }

    #region IUDLEditor Members
    public string ConnectionString {
        get {
            if (string.IsNullOrEmpty(this.oleprov)) return _builder.ConnectionString;
            else return string.Format("Provider={0};{1}", this.oleprov, _builder.ConnectionString);
        }
        set {
            _builder.ConnectionString = value;
            // Filling the boxes raises their TextChanged handlers, which write the same values
            // back into the builder.
            RefreshData();
        }
    }

    public void RefreshData() {
        this.txServer.Text = this._builder.DataSource;
        this.txPort.Text = Convert.ToString(this._builder.Port);
        this.txUserID.Text = this._builder.UserID;
        this.txPassword.Text = this._builder.Password;
        this.txInitialCatalog.Text = this._builder.InitialCatalog;
    }

    public object GetAdvancedPropertiesObject() {
        // Returns the live builder, not a copy, so edits to it change ConnectionString; call
        // RefreshData to update the boxes.
        return _builder;
    }
    #endregion

    #region IOleDbEditor Members

    private string oleprov = null;
    /// <summary>
    /// Stores the provider name used by the ConnectionString getter and passes four keyword pairs
    /// to the builder's AddKeywordOverride.
    /// </summary>
    public void SetOleProviderID(string invariantName) {
        this.oleprov = invariantName;
        _builder.AddKeywordOverride("Data Source", "Server");
        _builder.AddKeywordOverride("Initial Catalog", "Database");
        _builder.AddKeywordOverride("User ID", "UID");
        _builder.AddKeywordOverride("Password", "PWD");
    }
    #endregion
}
}
