using System.Data.OleDb;

namespace UDL.Editors
{
    /// <summary>
    /// OLE DB connection string; the chosen OLE DB provider goes into its Provider key.
    /// </summary>
    public class OleDbEditor : GenericEditor, IOleDbEditor
    {
        public OleDbEditor()
            : base(new OleDbConnectionStringBuilder())
        {
        }

        public void SetOleProviderID(string invariantName)
        {
            ((OleDbConnectionStringBuilder)Builder).Provider = invariantName;
            RefreshData();
        }
    }
}
