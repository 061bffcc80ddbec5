/*
 * Adds to the plain-text editor of an ODBC connection string a button that opens the ODBC driver's
 * dialog through OdbcManager and loads the string built there into the builder and the text box. A
 * DllNotFoundException from that call is shown in a message box instead of propagating.
 */
using System;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;

namespace UDL.Editors
{
    /// <summary>
    /// ODBC connection string, typed or built in the ODBC driver's own dialog.
    /// </summary>
    public class OdbcEditor : GenericEditor
    {
        public OdbcEditor()
            : base(new OdbcConnectionStringBuilder())
        {
            Button cmdOdbcDialog = new Button();
            cmdOdbcDialog.Text = "ODBC dialog ...";
            cmdOdbcDialog.Location = new Point(3, 148);
            cmdOdbcDialog.Size = new Size(120, 23);
            cmdOdbcDialog.Click += (s, e) =>
            {
                try
                {
                    string connString = OdbcManager.GetODBCConnectionString(FindForm());
                    // A null or empty result leaves the current connection string unchanged.
                    if (!string.IsNullOrEmpty(connString)) ConnectionString = connString;
                }
                catch (DllNotFoundException exc)
                {
                    MessageBox.Show(exc.Message, "ODBC");
                }
            };
            Controls.Add(cmdOdbcDialog);
        }
    }
}
