namespace GartaVo.UI.WinForms.Control {
public partial class TextBoxWithButton : System.Windows.Forms.UserControl {
    protected override void Dispose(bool disposing) {
        if (disposing && !(components == null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.TextBox = new GartaVo.UI.WinForms.Control.ATextBox();
        this.Button = new System.Windows.Forms.Button();
        this.SuspendLayout();

        this.TextBox.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.TextBox.AssignedAssemblyName = null;
        this.TextBox.AssignedObjectTypeName = null;
        this.TextBox.AssignedPropertyName = null;
        this.TextBox.AssignedTypeCode = System.TypeCode.Empty;
        this.TextBox.Formatstring = "";
        this.TextBox.Location = new System.Drawing.Point(0, 0);
        this.TextBox.Margin = new System.Windows.Forms.Padding(0);
        this.TextBox.MaxValue = new System.Nullable<int>();
        this.TextBox.MinLength = 0;
        this.TextBox.MinValue = new System.Nullable<int>();
        this.TextBox.Name = "TextBox";
        this.TextBox.Nullable = false;
        this.TextBox.Size = new System.Drawing.Size(100, 20);
        this.TextBox.TabIndex = 0;
        this.TextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);

        this.Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.Button.Location = new System.Drawing.Point(100, 0);
        this.Button.Margin = new System.Windows.Forms.Padding(0);
        this.Button.Name = "Button";
        this.Button.Size = new System.Drawing.Size(21, 21);
        this.Button.TabIndex = 1;
        this.Button.TabStop = false;
        this.Button.UseVisualStyleBackColor = true;
        this.Button.Click += new System.EventHandler(this.Button_Click);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.Button);
        this.Controls.Add(this.TextBox);
        this.Name = "TextBoxWithButton";
        this.Size = new System.Drawing.Size(121, 21);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.ComponentModel.IContainer components = null;
    private GartaVo.UI.WinForms.Control.ATextBox TextBox;
    private System.Windows.Forms.Button Button;
}
}
