/*
 * Combines a label and a combi box into one user control, with the label on the left and the combi
 * box filling the rest of the width. Most properties forward straight to one of the two child
 * controls, so the state lives in the children rather than here. ArrangeControls recomputes the
 * combi box position and both heights when the label width changes. A double click on the combi
 * box's inner text box is re-raised as TextBoxDoubleClick, with this control as sender.
 */
namespace GartaVo.UI.WinForms.Control {
using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class LabelWithCombiBox : UserControl, ICompositeLabelControl {
    /// <summary>
    /// Backing delegate for TextBoxDoubleClick; it is null while nobody is subscribed.
    /// </summary>
    private TextBoxDoubleClickHandler textBoxDoubleClickHandler;

    public LabelWithCombiBox() {
        InitializeComponent();
        // This subscription runs after InitializeComponent has created CombiBox, and it is what
        // lets the inner text box's double click reach this control's subscribers.
        this.CombiBox.TextBoxPart.DoubleClick += TextBoxPart_DoubleClick;
    }

    private void TextBoxPart_DoubleClick(object sender, EventArgs e) {
        if (textBoxDoubleClickHandler == null) return;
        // Subscribers see the composite control as sender, not the inner text box.
        textBoxDoubleClickHandler(this, new EventArgs());
    }

    [
    Browsable(true),
    Description("Size of the label part")
    ]
    public int LabelWidth {
        get {
            return Label.Width;
        }
        set {
            Label.Width = value;
            // Moves and narrows the combi box so it still starts right after the label.
            ArrangeControls();
        }
    }

    public string LabelText {
        get {
            return Label.Text;
        }
        set {
            Label.Text = value;
        }
    }

    public string DisplayMember {
        get {
            return this.CombiBox.DisplayMember;
        }
        set {
            this.CombiBox.DisplayMember = value;
        }
    }

    public string ValueMember {
        get {
            return this.CombiBox.ValueMember;
        }
        set {
            this.CombiBox.ValueMember = value;
        }
    }

    /// <summary>
    /// Text reads and writes the combi box, not the label; use LabelText for the caption.
    /// </summary>
    public override string Text {
        get {
            return this.CombiBox.Text;
        }
        set {
            this.CombiBox.Text = value;
        }
    }

    public CombiBox CombiBoxPart {
        get {
            return this.CombiBox;
        }
    }

    public Label LabelPart {
        get {
            return Label;
        }
    }

    /// <summary>
    /// Binding metadata goes to the combi box's text box, and the label's own Assigned properties
    /// are left alone.
    /// </summary>
    public string AssignedAssemblyName {
        get {
            return CombiBoxPart.TextBoxPart.AssignedAssemblyName;
        }
        set {
            CombiBoxPart.TextBoxPart.AssignedAssemblyName = value;
        }
    }

    public string AssignedObjectTypeName {
        get {
            return CombiBoxPart.TextBoxPart.AssignedObjectTypeName;
        }
        set {
            CombiBoxPart.TextBoxPart.AssignedObjectTypeName = value;
        }
    }

    public string AssignedPropertyName {
        get {
            return CombiBoxPart.TextBoxPart.AssignedPropertyName;
        }
        set {
            CombiBoxPart.TextBoxPart.AssignedPropertyName = value;
        }
    }

    private void LabelWithCombiBox_Resize(object sender, EventArgs e) {
        ArrangeControls();
    }

    /// <summary>
    /// Example: a label at Left 0 with Width 120, in a control 420 wide, puts the combi box at Left
    /// 120 with Width 300, as in the designer layout.
    /// </summary>
    private void ArrangeControls() {
        try {
            this.CombiBox.Left = Label.Left + Label.Width;
            this.CombiBox.Width = this.Width - this.CombiBox.Left;
            Label.Height = this.Height;
            this.CombiBox.Height = this.Height;
        } catch {
        } //because can be called before Label is defines.
    }

    public delegate void TextBoxDoubleClickHandler(object sender, EventArgs e);

    public event TextBoxDoubleClickHandler TextBoxDoubleClick {
        [System.Diagnostics.DebuggerHidden()]
        add {
            TextBoxDoubleClickHandler e = textBoxDoubleClickHandler;
            TextBoxDoubleClickHandler d;
            // Lock-free subscribe: combine with the snapshot, and retry if another thread replaced
            // the field before CompareExchange stored the result.
            do {
                d = e;
                TextBoxDoubleClickHandler combined = (TextBoxDoubleClickHandler)System.Delegate.Combine(d, value);
                e = System.Threading.Interlocked.CompareExchange(ref textBoxDoubleClickHandler, combined, d);
            } while (e != d);
        }
        [System.Diagnostics.DebuggerHidden()]
        remove {
            TextBoxDoubleClickHandler e = textBoxDoubleClickHandler;
            TextBoxDoubleClickHandler d;
            do {
                d = e;
                // Delegate.Remove drops the last matching entry, and a handler that was never
                // added leaves the list unchanged.
                TextBoxDoubleClickHandler removed = (TextBoxDoubleClickHandler)System.Delegate.Remove(d, value);
                e = System.Threading.Interlocked.CompareExchange(ref textBoxDoubleClickHandler, removed, d);
            } while (e != d);
        }
    }
}
}
