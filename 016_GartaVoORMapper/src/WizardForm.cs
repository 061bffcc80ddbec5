/*
 * Runs a wizard that turns a SQL Server table or view into generated C# source. The connection
 * page reads the database schema into a tree. The object page stores the chosen schema and name in
 * fields. The destination page builds a default file name from them, calls CodeGeneration with the
 * stored database handler and writes the result to a file or the clipboard. Page handlers steer
 * navigation by setting e.Page, and toggle IsFinishPage so the user can loop back for another
 * class.
 */
namespace GartaVo.ORMapper
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using GartaVo.Util;
    using RalraTro.Utils;
    using Gui.Wizard;
    using GartaVo;

    public class WizardForm : Form
    {
        /// <summary>
        /// Set when the connection page is left and later passed to CodeGeneration on the
        /// destination page.
        /// </summary>
        private DatabaseHandler _DataAccess;
        /// <summary>
        /// Set together with _Tablename on the object page; both are read by the destination page
        /// handlers.
        /// </summary>
        private string _Schemaname;
        private string _Tablename;

        private Gui.Wizard.Wizard wizard1;
        private Gui.Wizard.WizardPage wpConnectionString;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdEditConnection;
        private System.Windows.Forms.TextBox txConnString;
        private Gui.Wizard.WizardPage wpSelectDbObject;
        private System.Windows.Forms.TreeView tvwDbObject;
        private Gui.Wizard.Header header1;
        private System.Windows.Forms.RadioButton optGenerateDaoClass;
        private Gui.Wizard.Header header2;
        private Gui.Wizard.WizardPage wpSelectDestination;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.RadioButton optCopyToFile;
        private System.Windows.Forms.RadioButton optCopyToClipboard;
        private Gui.Wizard.Header header3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton optGenerateDtoClass;
        private System.Windows.Forms.TextBox txtNameSpace;
        private System.Windows.Forms.Label lblNameSpace;
        private System.Windows.Forms.ErrorProvider errProvider;
        private Gui.Wizard.WizardPage wpLastPageAsDummy;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public WizardForm()
        {
            InitializeComponent();
            // Prefilled default that the user can edit by hand or through the connection dialog.
            txConnString.Text = "Data Source=localhost;Initial Catalog=RalraTro_0.6.0.0;Integrated Security=True";
            // Keeps the file name box usable only while file output is selected.
            optCopyToFile.CheckedChanged += (b, c) => { txtFilename.Enabled = optCopyToFile.Checked; };
        }

        private void cmdEditConnection_Click(object sender, EventArgs e)
        {
            UDL.ConnectionStringDialog dlg = new UDL.ConnectionStringDialog();
            // Turning validation off lets the dialog accept a string without testing the
            // connection first.
            dlg.ValidateConnections = false;
            dlg.Provider = "System.Data.SqlClient";
            dlg.ConnectionString = txConnString.Text;
            // Cancelling the dialog leaves the current text unchanged.
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            txConnString.Text = dlg.ConnectionString;
        }

        private void wpConnectionString_CloseFromNext(object sender, PageEventArgs e)
        {
            try
            {
                // A malformed string throws here and is handled by the catch below, like any
                // connection or schema failure.
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(txConnString.Text);
                using (_DataAccess = new DatabaseHandler(sb))
                {
                    // GetSchema rows carry TABLE_SCHEMA and TABLE_NAME, which become the
                    // "schema.name" node text. Coming back to this page lists them anew.
                    tvwDbObject.Nodes.Clear();
                    // "Tables" lists views too unless restricted to base tables.
                    PopulateTreeviewDbOject("Tables", _DataAccess.Connection.GetSchema("Tables", new string[] { null, null, null, "BASE TABLE" }));
                    PopulateTreeviewDbOject("Views", _DataAccess.Connection.GetSchema("Views"));                    
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(ExceptionUtil.GetExceptionMessage(exc));
                // Sending the wizard back to this page blocks moving on until the schema can be
                // read.
                e.Page = wpConnectionString;
            }
        }

        /// <summary>
        /// Adds one root node named rootText with one child per row, so an empty table gives a root
        /// with no children. A row with schema "dbo" and name "Orders" becomes the child
        /// "dbo.Orders".
        /// </summary>
        private void PopulateTreeviewDbOject(String rootText, DataTable objectTable)
        {
            TreeNode[] nodeTables = new TreeNode[objectTable.Rows.Count];
            for (int i = 0; i < objectTable.Rows.Count; i++)
            {
                nodeTables[i] = new TreeNode(Convert.ToString(objectTable.Rows[i]["TABLE_SCHEMA"]) + "." + Convert.ToString(objectTable.Rows[i]["TABLE_NAME"]));
            }
            tvwDbObject.Nodes.Add(new TreeNode(rootText, nodeTables));
        }

        private void wpSelectDbObject_CloseFromNext(object sender, PageEventArgs e)
        {
            // Resets the flag that the destination page clears when it sends the user back here.
            wpSelectDestination.IsFinishPage = true;
            // Root nodes ("Tables", "Views") have no parent, so only a child node counts as a
            // selection.
            if (tvwDbObject.SelectedNode == null || tvwDbObject.SelectedNode.Parent == null)
            {
                MessageBox.Show("Please select a table or view ...");
                e.Page = wpSelectDbObject;
            }
            else
            {
                String fullname = tvwDbObject.SelectedNode.Text;
                // "dbo.Orders" splits into schema "dbo" and table "Orders"; only the first two
                // parts are used.
                string[] strarr = fullname.Split('.');
                _Schemaname = strarr[0];
                _Tablename = strarr[1];                
            }
        }

        private void tvwDbObject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a view defaults to the read-only class, and selecting anything else, root
            // nodes included, defaults to the read/write class.
            if (IsViewNode(tvwDbObject.SelectedNode)) optGenerateDtoClass.Checked = true; else optGenerateDaoClass.Checked = true;
        }

        private bool IsViewNode(TreeNode node)
        {
            // Matches the root text given in PopulateTreeviewDbOject, ignoring case.
            return node != null && node.Parent != null && node.Parent.Text.Equals("Views", StringComparison.OrdinalIgnoreCase);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = "cs";
            // Allows naming a file that does not exist yet, since the output is written as a new
            // file.
            dlg.CheckFileExists = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFilename.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Runs each time the page is reached going forward. It replaces the file name but keeps
        /// the directory of any name already entered, or falls back to the assembly path. For
        /// example, a read/write class for table "Orders" is named DaoOrders.cs.
        /// </summary>
        private void wpSelectDestination_ShowFromNext(object sender, EventArgs e)
        {
            String directory;
            if (String.IsNullOrEmpty(txtFilename.Text)) directory = GartaVo.Util.Path.GetAssemblyPath; else directory = System.IO.Path.GetDirectoryName(txtFilename.Text);            
            if (optGenerateDtoClass.Checked) txtFilename.Text = Files.AddBackslashToPath(directory) + "Dto" + _Tablename + ".cs"; else  txtFilename.Text = Files.AddBackslashToPath(directory) + "Dao" + _Tablename + ".cs";            
        }

        private void wpSelectDestination_CloseFromNext(object sender, PageEventArgs e)
        {
            string content;
            if (optCopyToFile.Checked)
            {
                if (System.IO.File.Exists(txtFilename.Text))
                {
                    // Declining keeps the wizard on this page, and clearing IsFinishPage stops it
                    // from finishing.
                    if (MessageBox.Show (String.Format ("Do you wish to override the file {0} ?", txtFilename.Text), "Question", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        wpSelectDestination.IsFinishPage = false;
                        e.Page = wpSelectDestination;
                        return;
                    }
                }
            }
            // Generation gets the schema-qualified name, e.g. "dbo.Orders".
            string sourceTablename = _Schemaname + "." + _Tablename;
            if (optGenerateDtoClass.Checked) content = CodeGeneration.GenerateDtoClass(_DataAccess, sourceTablename, txtNameSpace.Text); else content = CodeGeneration.GenerateDaoClass(_DataAccess, sourceTablename, txtNameSpace.Text);
            if (optCopyToFile.Checked)
            {
                // CreateText replaces any existing content, which the user has already confirmed
                // above.
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(txtFilename.Text))
                {
                    sw.Write(content);
                    sw.Close();
                }
            }
            else if (!String.IsNullOrEmpty(content))
            {
                Clipboard.SetText(content);
            }
            // Answering yes returns to the object page for another class; answering no lets the
            // wizard go on.
            if (MessageBox.Show("Done - do you wan't to generate a further class ?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // show page where user can select table for which code shall be generated // 
                wpSelectDestination.IsFinishPage = false;
                e.Page = wpSelectDbObject;
            }            
        }

        /// <summary>
        /// An empty namespace cancels validation, so focus stays in the box with an error mark. A
        /// non-empty one passes null, which clears the mark.
        /// </summary>
        private void txtNameSpace_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string errorMsg = null;
  
            // Make sure that the input is valid
            if (txtNameSpace.Text.Length == 0)
            {
                errorMsg = "Please enter a namespace for the class  !";
                e.Cancel = true;
            }
            errProvider.SetError((Control)sender, errorMsg);            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Pages.AddRange fixes the page order (connection, object,
        /// destination, closing page), and the page and control event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.wizard1 = new Gui.Wizard.Wizard();
            this.wpLastPageAsDummy = new Gui.Wizard.WizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.wpSelectDestination = new Gui.Wizard.WizardPage();
            this.txtNameSpace = new System.Windows.Forms.TextBox();
            this.lblNameSpace = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.optCopyToFile = new System.Windows.Forms.RadioButton();
            this.optCopyToClipboard = new System.Windows.Forms.RadioButton();
            this.header3 = new Gui.Wizard.Header();
            this.wpSelectDbObject = new Gui.Wizard.WizardPage();
            this.optGenerateDtoClass = new System.Windows.Forms.RadioButton();
            this.optGenerateDaoClass = new System.Windows.Forms.RadioButton();
            this.header2 = new Gui.Wizard.Header();
            this.tvwDbObject = new System.Windows.Forms.TreeView();
            this.wpConnectionString = new Gui.Wizard.WizardPage();
            this.header1 = new Gui.Wizard.Header();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdEditConnection = new System.Windows.Forms.Button();
            this.txConnString = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.wizard1.SuspendLayout();
            this.wpLastPageAsDummy.SuspendLayout();
            this.wpSelectDestination.SuspendLayout();
            this.wpSelectDbObject.SuspendLayout();
            this.wpConnectionString.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wpSelectDestination);
            this.wizard1.Controls.Add(this.wpSelectDbObject);
            this.wizard1.Controls.Add(this.wpConnectionString);
            this.wizard1.Controls.Add(this.wpLastPageAsDummy);
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Pages.AddRange(new Gui.Wizard.WizardPage[] {
            this.wpConnectionString,
            this.wpSelectDbObject,
            this.wpSelectDestination,
            this.wpLastPageAsDummy});
            this.wizard1.Size = new System.Drawing.Size(806, 565);
            this.wizard1.TabIndex = 0;
            // 
            // wpLastPageAsDummy
            // 
            this.wpLastPageAsDummy.Controls.Add(this.label1);
            this.wpLastPageAsDummy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpLastPageAsDummy.IsFinishPage = true;
            this.wpLastPageAsDummy.Location = new System.Drawing.Point(0, 0);
            this.wpLastPageAsDummy.Name = "wpLastPageAsDummy";
            this.wpLastPageAsDummy.Size = new System.Drawing.Size(806, 517);
            this.wpLastPageAsDummy.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(740, 460);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Done ..";
            // 
            // wpSelectDestination
            // 
            this.wpSelectDestination.Controls.Add(this.txtNameSpace);
            this.wpSelectDestination.Controls.Add(this.lblNameSpace);
            this.wpSelectDestination.Controls.Add(this.btnSelectFile);
            this.wpSelectDestination.Controls.Add(this.txtFilename);
            this.wpSelectDestination.Controls.Add(this.optCopyToFile);
            this.wpSelectDestination.Controls.Add(this.optCopyToClipboard);
            this.wpSelectDestination.Controls.Add(this.header3);
            this.wpSelectDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpSelectDestination.IsFinishPage = true;
            this.wpSelectDestination.Location = new System.Drawing.Point(0, 0);
            this.wpSelectDestination.Name = "wpSelectDestination";
            this.wpSelectDestination.Size = new System.Drawing.Size(806, 517);
            this.wpSelectDestination.TabIndex = 3;
            this.wpSelectDestination.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpSelectDestination_CloseFromNext);
            this.wpSelectDestination.ShowFromNext += new System.EventHandler(this.wpSelectDestination_ShowFromNext);
            // 
            // txtNameSpace
            // 
            this.txtNameSpace.Location = new System.Drawing.Point(222, 190);
            this.txtNameSpace.Name = "txtNameSpace";
            this.txtNameSpace.Size = new System.Drawing.Size(537, 21);
            this.txtNameSpace.TabIndex = 6;
            this.txtNameSpace.Validating += new System.ComponentModel.CancelEventHandler(this.txtNameSpace_Validating);
            // 
            // lblNameSpace
            // 
            this.lblNameSpace.Location = new System.Drawing.Point(12, 188);
            this.lblNameSpace.Name = "lblNameSpace";
            this.lblNameSpace.Size = new System.Drawing.Size(214, 23);
            this.lblNameSpace.TabIndex = 5;
            this.lblNameSpace.Text = "Namespace";
            this.lblNameSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(765, 139);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(29, 22);
            this.btnSelectFile.TabIndex = 4;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(32, 141);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(727, 21);
            this.txtFilename.TabIndex = 3;
            // 
            // optCopyToFile
            // 
            this.optCopyToFile.Checked = true;
            this.optCopyToFile.Location = new System.Drawing.Point(12, 113);
            this.optCopyToFile.Name = "optCopyToFile";
            this.optCopyToFile.Size = new System.Drawing.Size(765, 21);
            this.optCopyToFile.TabIndex = 2;
            this.optCopyToFile.TabStop = true;
            this.optCopyToFile.Text = "Copy generated code into a new file";
            this.optCopyToFile.UseVisualStyleBackColor = true;
            // 
            // optCopyToClipboard
            // 
            this.optCopyToClipboard.Location = new System.Drawing.Point(11, 86);
            this.optCopyToClipboard.Name = "optCopyToClipboard";
            this.optCopyToClipboard.Size = new System.Drawing.Size(765, 21);
            this.optCopyToClipboard.TabIndex = 1;
            this.optCopyToClipboard.Text = "Copy generated code into the clipboard";
            this.optCopyToClipboard.UseVisualStyleBackColor = true;
            // 
            // header3
            // 
            this.header3.BackColor = System.Drawing.SystemColors.Control;
            this.header3.CausesValidation = false;
            this.header3.Description = "Please select destination";
            this.header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.header3.Image = ((System.Drawing.Image)(resources.GetObject("header3.Image")));
            this.header3.Location = new System.Drawing.Point(0, 0);
            this.header3.Name = "header3";
            this.header3.Size = new System.Drawing.Size(806, 64);
            this.header3.TabIndex = 0;
            this.header3.Title = "Destination";
            // 
            // wpSelectDbObject
            // 
            this.wpSelectDbObject.Controls.Add(this.optGenerateDtoClass);
            this.wpSelectDbObject.Controls.Add(this.optGenerateDaoClass);
            this.wpSelectDbObject.Controls.Add(this.header2);
            this.wpSelectDbObject.Controls.Add(this.tvwDbObject);
            this.wpSelectDbObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpSelectDbObject.IsFinishPage = false;
            this.wpSelectDbObject.Location = new System.Drawing.Point(0, 0);
            this.wpSelectDbObject.Name = "wpSelectDbObject";
            this.wpSelectDbObject.Size = new System.Drawing.Size(806, 517);
            this.wpSelectDbObject.TabIndex = 2;
            this.wpSelectDbObject.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpSelectDbObject_CloseFromNext);
            // 
            // optGenerateDtoClass
            // 
            this.optGenerateDtoClass.Location = new System.Drawing.Point(322, 104);
            this.optGenerateDtoClass.Name = "optGenerateDtoClass";
            this.optGenerateDtoClass.Size = new System.Drawing.Size(438, 17);
            this.optGenerateDtoClass.TabIndex = 3;
            this.optGenerateDtoClass.Text = "Generate code for a read only class (DTO)\r\n\r\n";
            this.optGenerateDtoClass.UseVisualStyleBackColor = true;
            // 
            // optGenerateDaoClass
            // 
            this.optGenerateDaoClass.Checked = true;
            this.optGenerateDaoClass.Location = new System.Drawing.Point(322, 70);
            this.optGenerateDaoClass.Name = "optGenerateDaoClass";
            this.optGenerateDaoClass.Size = new System.Drawing.Size(438, 17);
            this.optGenerateDaoClass.TabIndex = 2;
            this.optGenerateDaoClass.TabStop = true;
            this.optGenerateDaoClass.Text = "Generate code for a read/write class (DAO)\r\n\r\n";
            this.optGenerateDaoClass.UseVisualStyleBackColor = true;
            // 
            // header2
            // 
            this.header2.BackColor = System.Drawing.SystemColors.Control;
            this.header2.CausesValidation = false;
            this.header2.Description = "Please select a table or view";
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Image = ((System.Drawing.Image)(resources.GetObject("header2.Image")));
            this.header2.Location = new System.Drawing.Point(0, 0);
            this.header2.Name = "header2";
            this.header2.Size = new System.Drawing.Size(806, 64);
            this.header2.TabIndex = 1;
            this.header2.Title = "Database table or view";
            // 
            // tvwDbObject
            // 
            this.tvwDbObject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvwDbObject.Location = new System.Drawing.Point(3, 70);
            this.tvwDbObject.Name = "tvwDbObject";
            this.tvwDbObject.Size = new System.Drawing.Size(295, 444);
            this.tvwDbObject.TabIndex = 0;
            this.tvwDbObject.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDbObject_AfterSelect);
            // 
            // wpConnectionString
            // 
            this.wpConnectionString.Controls.Add(this.header1);
            this.wpConnectionString.Controls.Add(this.label2);
            this.wpConnectionString.Controls.Add(this.cmdEditConnection);
            this.wpConnectionString.Controls.Add(this.txConnString);
            this.wpConnectionString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpConnectionString.IsFinishPage = false;
            this.wpConnectionString.Location = new System.Drawing.Point(0, 0);
            this.wpConnectionString.Name = "wpConnectionString";
            this.wpConnectionString.Size = new System.Drawing.Size(806, 517);
            this.wpConnectionString.TabIndex = 1;
            this.wpConnectionString.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpConnectionString_CloseFromNext);
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.SystemColors.Control;
            this.header1.CausesValidation = false;
            this.header1.Description = "Please input the connection string for an SQL Server";
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Image = ((System.Drawing.Image)(resources.GetObject("header1.Image")));
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(806, 64);
            this.header1.TabIndex = 8;
            this.header1.Title = "Database connection";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Connection String:";
            // 
            // cmdEditConnection
            // 
            this.cmdEditConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditConnection.Location = new System.Drawing.Point(688, 279);
            this.cmdEditConnection.Name = "cmdEditConnection";
            this.cmdEditConnection.Size = new System.Drawing.Size(115, 23);
            this.cmdEditConnection.TabIndex = 6;
            this.cmdEditConnection.Text = "Edit Connection";
            this.cmdEditConnection.UseVisualStyleBackColor = true;
            this.cmdEditConnection.Click += new System.EventHandler(this.cmdEditConnection_Click);
            // 
            // txConnString
            // 
            this.txConnString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txConnString.Location = new System.Drawing.Point(6, 93);
            this.txConnString.Multiline = true;
            this.txConnString.Name = "txConnString";
            this.txConnString.Size = new System.Drawing.Size(797, 180);
            this.txConnString.TabIndex = 5;
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 565);
            this.Controls.Add(this.wizard1);
            this.Name = "WizardForm";
            this.Text = "Generate classes from database tables and views";
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.wizard1.ResumeLayout(false);
            this.wpLastPageAsDummy.ResumeLayout(false);
            this.wpLastPageAsDummy.PerformLayout();
            this.wpSelectDestination.ResumeLayout(false);
            this.wpSelectDestination.PerformLayout();
            this.wpSelectDbObject.ResumeLayout(false);
            this.wpConnectionString.ResumeLayout(false);
            this.wpConnectionString.PerformLayout();
            this.ResumeLayout(false);
        }
    }
} 
