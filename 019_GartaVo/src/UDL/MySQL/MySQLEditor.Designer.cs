namespace UDL.MySQL {
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class MySQLEditor {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.txUserID = new TextBox();
        this.txPassword = new TextBox();
        this.txInitialCatalog = new TextBox();
        this.groupBox1 = new GroupBox();
        this.label3 = new Label();
        this.label4 = new Label();
        this.groupBox3 = new GroupBox();
        this.label5 = new Label();
        this.txPort = new TextBox();
        this.txServer = new TextBox();
        this.label2 = new Label();
        this.label1 = new Label();
        this.ckPesistsecurityInfo = new CheckBox();
        this.groupBox1.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.SuspendLayout();
        //
        // txUserID
        //
        this.txUserID.Anchor =  (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        this.txUserID.Location = new Point(100, 19);
        this.txUserID.Name = "txUserID";
        this.txUserID.Size = new Size(187, 20);
        this.txUserID.TabIndex = 0;
        //
        // txPassword
        //
        this.txPassword.Anchor =  (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        this.txPassword.Location = new Point(100, 43);
        this.txPassword.Name = "txPassword";
        this.txPassword.PasswordChar = '*';
        this.txPassword.Size = new Size(187, 20);
        this.txPassword.TabIndex = 1;
        //
        // txInitialCatalog
        //
        this.txInitialCatalog.Anchor =  (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        this.txInitialCatalog.Location = new Point(17, 75);
        this.txInitialCatalog.Name = "txDatabase";
        this.txInitialCatalog.Size = new Size(270, 20);
        this.txInitialCatalog.TabIndex = 4;
        //
        // groupBox1
        //
        this.groupBox1.Controls.Add(this.ckPesistsecurityInfo);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.txUserID);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.txPassword);
        this.groupBox1.Location = new Point(3, 116);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(300, 99);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "2.- Log In information";
        //
        // label3
        //
        this.label3.AutoSize = true;
        this.label3.Location = new Point(30, 22);
        this.label3.Name = "label3";
        this.label3.Size = new Size(46, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "User ID:";
        //
        // label4
        //
        this.label4.AutoSize = true;
        this.label4.Location = new Point(30, 46);
        this.label4.Name = "label4";
        this.label4.Size = new Size(56, 13);
        this.label4.TabIndex = 4;
        this.label4.Text = "Password:";
        //
        // groupBox3
        //
        this.groupBox3.Controls.Add(this.label5);
        this.groupBox3.Controls.Add(this.txPort);
        this.groupBox3.Controls.Add(this.txServer);
        this.groupBox3.Controls.Add(this.label2);
        this.groupBox3.Controls.Add(this.label1);
        this.groupBox3.Controls.Add(this.txInitialCatalog);
        this.groupBox3.Location = new Point(3, 3);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new Size(300, 107);
        this.groupBox3.TabIndex = 0;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "1.- MySql datasource";
        //
        // label5
        //
        this.label5.AutoSize = true;
        this.label5.Location = new Point(217, 20);
        this.label5.Name = "label5";
        this.label5.Size = new Size(26, 13);
        this.label5.TabIndex = 10;
        this.label5.Text = "Port";
        //
        // txPort
        //
        this.txPort.Location = new Point(216, 36);
        this.txPort.Name = "txPort";
        this.txPort.Size = new Size(71, 20);
        this.txPort.TabIndex = 3;
        //
        // txServer
        //
        this.txServer.Location = new Point(17, 36);
        this.txServer.Name = "txServer";
        this.txServer.Size = new Size(193, 20);
        this.txServer.TabIndex = 2;
        //
        // label2
        //
        this.label2.AutoSize = true;
        this.label2.Location = new Point(17, 59);
        this.label2.Name = "label2";
        this.label2.Size = new Size(72, 13);
        this.label2.TabIndex = 7;
        this.label2.Text = "Initial catalog:";
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.Location = new Point(17, 20);
        this.label1.Name = "label1";
        this.label1.Size = new Size(68, 13);
        this.label1.TabIndex = 6;
        this.label1.Text = "Data source:";
        //
        // ckPesistsecurityInfo
        //
        this.ckPesistsecurityInfo.AutoSize = true;
        this.ckPesistsecurityInfo.Location = new Point(100, 69);
        this.ckPesistsecurityInfo.Name = "ckPesistsecurityInfo";
        this.ckPesistsecurityInfo.Size = new Size(119, 17);
        this.ckPesistsecurityInfo.TabIndex = 5;
        this.ckPesistsecurityInfo.Text = "Persist Security Info";
        this.ckPesistsecurityInfo.UseVisualStyleBackColor = true;
        //
        // MySqlEditor
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox1);
        this.Name = "MySqlEditor";
        this.Size = new Size(306, 218);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private GroupBox groupBox3;
    private Label label3;
    private Label label4;
    private GroupBox groupBox1;
    private TextBox txInitialCatalog;
    private TextBox txPassword;
    private TextBox txUserID;
    private Label label2;
    private Label label1;
    private Label label5;
    private TextBox txPort;
    private TextBox txServer;
    private CheckBox ckPesistsecurityInfo;
}
}
