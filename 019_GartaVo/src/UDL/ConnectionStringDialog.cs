using System.Windows.Forms;

namespace UDL
{
    /// <summary>
    /// Edits a connection string for a chosen data provider in the frmDialog window. Provider and
    /// ConnectionString carry the values in and, after OK, out.
    /// </summary>
    public class ConnectionStringDialog
    {
        private static DbProvidersCollection _providers;
        private static UDLEditorsCollection _editors;

        private bool _validateConnections = true;

        /// <summary>
        /// When set, OK accepts the string only after a successful test connection.
        /// </summary>
        public bool ValidateConnections
        {
            get { return _validateConnections; }
            set { _validateConnections = value; }
        }

        /// <summary>
        /// Invariant name of the data provider, e.g. "System.Data.SqlClient".
        /// </summary>
        public string Provider { get; set; }

        public string ConnectionString { get; set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (frmDialog dlg = new frmDialog(this))
            {
                return dlg.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The data providers registered with the framework, read once.
        /// </summary>
        public static DbProvidersCollection Providers
        {
            get
            {
                if (_providers == null) _providers = new DbProvidersCollection();
                return _providers;
            }
        }

        internal static UDLEditorsCollection Editors
        {
            get
            {
                if (_editors == null) _editors = new UDLEditorsCollection();
                return _editors;
            }
        }
    }
}
