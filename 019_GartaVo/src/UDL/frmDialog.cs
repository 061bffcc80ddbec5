/*
 * Runs a connection-string dialog that moves through four pages: a data-provider link list, an OLE
 * DB provider list, the provider's editor, and an advanced property grid. ShowPage keeps exactly
 * one page visible at a time. Load reads Provider and ConnectionString from the parent dialog to
 * choose the first page. Picking a provider runs UpdateProvider, then LoadEditor, then
 * CreateEditor. These share _activeProvider, _activeOleProvider and _activeEditor. OK optionally
 * tests the connection, then writes Provider and ConnectionString back to the parent dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing;

namespace UDL
{
    internal partial class frmDialog : Form
    {
        /// <summary>
        /// Each list is filled only on its first visit; later visits only show the page, so
        /// handlers and items are never added twice.
        /// </summary>
        private bool providersLoaded = false;
        private bool oleProvidersLoaded = false;
        
        /// <summary>
        /// Supplies the starting provider, connection string and ValidateConnections flag, and
        /// receives the results on OK.
        /// </summary>
        private ConnectionStringDialog _dialog;

        private DbProvider _activeProvider;
        private OleDbProvider _activeOleProvider;
        /// <summary>
        /// Used when OLE DB is the data provider but no OLE provider is named or chosen.
        /// </summary>
        private OleDbProvider defaultOleDbProvider = new OleDbProvider("Microsoft.Jet.OLEDB.4.0", "OleDb provider for Jet 4.0");

        /// <summary>
        /// The control now hosted in EditorPanel; Test and OK read its ConnectionString.
        /// </summary>
        private IUDLEditor _activeEditor;

        /// <summary>
        /// A page's position here is its ShowPage index: 0 provider links, 1 OLE DB list, 2 editor,
        /// 3 advanced. The list is filled in Load, so ShowPage only works after Load.
        /// </summary>
        private List<Control> pages = new List<Control>();

        public frmDialog(ConnectionStringDialog parentDialog)
        {
            InitializeComponent();
            _dialog = parentDialog;
        }

        private void frmDialog_Load(object sender, EventArgs e)
        {
            pages.Add(page0);
            pages.Add(page1);
            pages.Add(page2);
            pages.Add(page3);

            // A known stored provider opens straight on the editor with the stored string
            // restored. A null from the Providers indexer marks an unknown name.
            if (!string.IsNullOrEmpty(_dialog.Provider) && null!=ConnectionStringDialog.Providers[_dialog.Provider]) {
                if (IsOleDb(_dialog.Provider)) {
                    // For example, "Provider=SQLOLEDB;Data Source=x" yields an OLE provider whose
                    // identifier and description are both "SQLOLEDB".
                    if (!string.IsNullOrEmpty(_dialog.ConnectionString))
                        _activeOleProvider = ParseOleProvider(_dialog.ConnectionString) ?? defaultOleDbProvider;
                    else
                        _activeOleProvider = defaultOleDbProvider;
                    txOleDbProvider.Text = _activeOleProvider.Description;
                }
                _activeProvider = ConnectionStringDialog.Providers[_dialog.Provider];
                txDataProvider.Text = _activeProvider.Description;
                LoadEditor();
                // This must come after LoadEditor, because it writes into the editor that
                // LoadEditor installs.
                SetConnectionString(_dialog.ConnectionString);
                return;
            }

            // With exactly one available provider, the choice page is skipped and the editor
            // starts empty.
            if (1 == ConnectionStringDialog.Providers.AvailableProviders.Length)
            {
                _activeProvider = ConnectionStringDialog.Providers.AvailableProviders[0];
                txDataProvider.Text = _activeProvider.Description;
                LoadEditor();
                return;
            }
            ShowProvidersList();
        }


        private void UpdateProvider(string providerID)
        {
            // The same null-from-indexer test rejects unknown identifiers before any state
            // changes.
            if (string.IsNullOrEmpty(providerID) || null == ConnectionStringDialog.Providers[providerID]) throw new InvalidOperationException("Invalid or null provider");
            _activeProvider = ConnectionStringDialog.Providers[providerID];
            // An OLE provider chosen earlier is kept. Link clicks clear it first, so switching
            // data providers falls back to the default.
            if (IsOleDb(_activeProvider) && null == _activeOleProvider)
                _activeOleProvider = defaultOleDbProvider;
            LoadEditor();
        }
        
        private void LoadEditor()
        {
            // Precondition: a provider is set, and for OLE DB an OLE provider is set too.
            if (null == _activeProvider || (IsOleDb(_activeProvider) && null == _activeOleProvider))
                throw new InvalidOperationException("No current provider");
            IUDLEditor editor = CreateEditor();
            SuspendLayout();
            oleProviderTextPanel.Visible = IsOleDb(_activeProvider);
            // AutoSize stays off while the old editor is removed and turns on after the new one is
            // added, so the panel fits the new editor.
            EditorPanel.AutoSize = false;
            EditorPanel.Controls.Clear();
            _activeEditor = editor;
            // Display the Editor
            EditorPanel.Controls.Add(editor as Control);
            EditorPanel.AutoSize = true;
            (editor as Control).Focus();

            txDataProvider.Text = _activeProvider.Description;
            // Only editors that implement IOleDbEditor learn the chosen OLE provider identifier.
            if (null != _activeOleProvider && editor is IOleDbEditor)
                ((IOleDbEditor)editor).SetOleProviderID(_activeOleProvider.InvariantName);
            editor.RefreshData();
            ResumeLayout();
            ShowPage(2);
            return;
        }

        private void SetConnectionString(string connString)
        {
            // An empty or null string leaves the editor's own contents untouched.
            if(!string.IsNullOrEmpty(connString))
                _activeEditor.ConnectionString = connString;
        }

        /// <summary>
        /// Fallback order for OLE DB is the editor keyed by the OLE identifier, then the
        /// "System.Data.OleDb" editor, then "generic". Other providers try their invariant name,
        /// then "generic". For example, "Microsoft.Jet.OLEDB.4.0" with no registered editor gets
        /// the "System.Data.OleDb" editor.
        /// </summary>
        private IUDLEditor CreateEditor()
        {
            IUDLEditor editor =  null;
            if (IsOleDb(_activeProvider))
            {
                editor = ConnectionStringDialog.Editors[_activeOleProvider.InvariantName];
                if (null == editor)
                    editor = ConnectionStringDialog.Editors["System.Data.OleDb"];
                // Side effect: the OLE provider label is updated here as well.
                txOleDbProvider.Text = _activeOleProvider.Description;
            }
            else
                editor = ConnectionStringDialog.Editors[_activeProvider.InvariantName];
            if(null == editor)
                editor = ConnectionStringDialog.Editors["generic"];
            return editor;
        }

        private void ShowProvidersList()
        {
            if (!providersLoaded)
            {
                foreach (DbProvider prov in ConnectionStringDialog.Providers.AvailableProviders)
                {
                    LinkLabel l = new LinkLabel();
                    l.AutoEllipsis = true;
                    l.AutoSize = true;
                    l.Padding = new Padding(4);
                    l.Text = prov.ToString();
                    l.Tag = prov;
                    // The clicked label's Tag carries its provider. Clearing the OLE provider
                    // makes UpdateProvider apply the default if OLE DB is chosen.
                    l.LinkClicked += (sender, e) =>
                    {
                        DbProvider prov1 = (DbProvider)((LinkLabel)(sender)).Tag;
                        _activeOleProvider = null;
                        UpdateProvider(prov1.InvariantName);
                    };
                    providersList.Controls.Add(l);
                }
                providersLoaded = true;
            }
            ShowPage(0);
        }

        private void ShowOleProvidersList()
        {
            if (!oleProvidersLoaded)
            {
                // The wait cursor covers the enumeration, which runs only once.
                this.Cursor = Cursors.WaitCursor;
                oleProvidersList.Sorted = true;
                using (OleDbDataReader rdr = OleDbEnumerator.GetRootEnumerator())
                {
                    while(rdr.Read())
                    {
                        // Rows that pass this type-column test and don't name MSDASQL become
                        // items, using column 0 as identifier and column 2 as description. Sorted
                        // is set before adding, so the items appear ordered.
                        if (rdr.GetInt32(3) == 1)
                        {
                            string progId = rdr.GetString(0);
                            string desc = rdr.GetString(2);
                            if (!progId.Contains("MSDASQL"))
                                oleProvidersList.Items.Add(new OleDbProvider(rdr.GetString(0), rdr.GetString(2)));
                        }
                    }
                }
                // This is attached inside the load-once guard, so it fires once per double-click.
                // It rebuilds the editor for the current data provider with the new OLE provider.
                oleProvidersList.DoubleClick += (e, a) =>
                {
                    if (oleProvidersList.SelectedItem is OleDbProvider)
                    {
                        OleDbProvider sel = (OleDbProvider)oleProvidersList.SelectedItem;
                        _activeOleProvider = sel;
                        UpdateProvider(_activeProvider.InvariantName);
                    }
                };
                oleProvidersLoaded = true;
                this.Cursor = Cursors.Default;
            }
            ShowPage(1);
        }

        private void ShowAdvancedProperties()
        {
            // Without an editor there is nothing to inspect, so the page stays as it is.
            if (null != _activeEditor)
            {
                // The grid edits the object the editor returns, not the connection string
                // directly.
                listBox1.SelectedObject = _activeEditor.GetAdvancedPropertiesObject();
                ShowPage(3);
            }
        }

        private bool IsOleDb(DbProvider provider)
        {
            return (null != provider && provider.InvariantName.Equals("System.Data.OleDb") );
        }

        private bool IsOleDb(string provider)
        {
            // Callers must pass a non-null string; Load checks IsNullOrEmpty first.
            return provider.Equals("System.Data.OleDb");
        }

        /// <summary>
        /// DbConnectionStringBuilder parses the key/value pairs, so "Provider" is found whatever
        /// its position. Null means no Provider key, and Load then uses the default.
        /// </summary>
        private OleDbProvider ParseOleProvider(string connString)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connString;
            if (csb.ContainsKey("Provider"))
                return new OleDbProvider(csb["Provider"].ToString(), csb["Provider"].ToString());
            return null;
        }

        #region Event handlers

        /// <summary>
        /// The message is shown whether the test succeeds or fails.
        /// </summary>
        private void cmdTest_Click(object sender, EventArgs e)
        {
            if (null != _activeProvider && null != _activeEditor)
            {
                string msg;
                _activeProvider.TestConnection(_activeEditor.ConnectionString, out msg);
                MessageBox.Show(msg, "Test complete");
            }
        }

        private void cmdAdvanced_Click(object sender, EventArgs e)
        {
            ShowAdvancedProperties();
        }

        private void cmdChangeProvider_Click(object sender, EventArgs e)
        {
            ShowProvidersList();
        }

        private void cmdChangeOleDbProvider_Click(object sender, EventArgs e)
        {
            ShowOleProvidersList();
        }

        /// <summary>
        /// With ValidateConnections set, OK is blocked until a test passes; otherwise the values
        /// are written back unchecked. Setting DialogResult closes a modal form.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {

            string msg;
            if (_dialog.ValidateConnections)
            {
                if (null == _activeProvider || null == _activeEditor)
                {
                    MessageBox.Show("Incomplete connection string", "Validation failed");
                    return;
                }
                if (!_activeProvider.TestConnection(_activeEditor.ConnectionString, out msg))
                {
                    MessageBox.Show(msg, "Validation failed");
                    return;
                }
            }

            _dialog.Provider = _activeProvider.InvariantName;
            _dialog.ConnectionString = _activeEditor.ConnectionString;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            // Back returns to the editor page only when an editor exists.
            if (null != _activeEditor)
                ShowPage(2);
        }

        /// <summary>
        /// The chosen page moves to the top-left, and the command bar sits 2 pixels below it and 8
        /// narrower. For example, a 300×300 page puts the bar at y 302, 292 wide. Then the form
        /// auto-sizes around them. Test and OK work only on the editor page.
        /// </summary>
        private void ShowPage(int index) 
        {
            SuspendLayout();
            foreach(Control ctrl in pages)
                ctrl.Visible = false;
            Control page = pages[index];
            page.Location = new Point(4, 0);
            commandsContainer.Location = new Point(4, page.Bottom+2);
            commandsContainer.Width = page.Width - 8;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AutoSize = true;
            page.Visible = true;
            cmdTest.Enabled = index == 2;
            cmdOK.Enabled = index == 2;
            ResumeLayout();
        }

        #endregion

    }
}
