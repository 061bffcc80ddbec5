namespace GartaVo.UI.WinForms.Control {
public partial class LabelWithCombiBox : System.Windows.Forms.UserControl {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
        this.Label = new GartaVo.UI.WinForms.Control.ALabel();
        this.CombiBox = new GartaVo.UI.WinForms.Control.CombiBox();
        this.SuspendLayout();

        this.Label.AssignedAssemblyName = null;
        this.Label.AssignedObjectTypeName = null;
        this.Label.AssignedPropertyName = null;
        this.Label.Location = new System.Drawing.Point(0, 0);
        this.Label.Margin = new System.Windows.Forms.Padding(0);
        this.Label.Name = "Label";
        this.Label.Size = new System.Drawing.Size(120, 20);
        this.Label.TabIndex = 0;
        this.Label.Text = "Label";
        this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        this.CombiBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.CombiBox.DisplayMember = "";
        this.CombiBox.Location = new System.Drawing.Point(120, 0);
        this.CombiBox.Margin = new System.Windows.Forms.Padding(0);
        this.CombiBox.Name = "CombiBox";
        this.CombiBox.Size = new System.Drawing.Size(300, 21);
        this.CombiBox.TabIndex = 1;
        this.CombiBox.TextBoxWidth = 40;
        this.CombiBox.ValueMember = "";

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.CombiBox);
        this.Controls.Add(this.Label);
        this.Name = "LabelWithCombiBox";
        this.Size = new System.Drawing.Size(420, 21);
        this.ResumeLayout(false);
    }

    #endregion

    private GartaVo.UI.WinForms.Control.ALabel Label;
    private GartaVo.UI.WinForms.Control.CombiBox CombiBox;
}
}
