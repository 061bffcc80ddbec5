/*
 * Holds an OLE DB provider's identifier and display text; the identifier picks the editor and the
 * text is what users see.
 */
using System.Data.OleDb;

namespace UDL
{
    internal class OleDbProvider
    {
        private string invariantName;
        private string description;

        public OleDbProvider(string id, string desc)
        {
            invariantName = id;
            description = desc;
        }

        public string InvariantName
        {
            get { return invariantName; }
            set { invariantName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// List boxes show items through ToString, so users see descriptions.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
