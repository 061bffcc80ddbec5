/*
 * Pairs a text box with a small button to its right. The button's Click is re-raised as
 * ButtonClick and the text box's TextChanged as TextPartChanged, each with this control as sender
 * and fresh EventArgs. The designer wires the inner events to Button_Click and
 * TextBox_TextChanged. Outside code subscribes to the public events, whose add and remove
 * accessors update the backing delegates with a compare-and-swap loop.
 */
namespace GartaVo.UI.WinForms.Control {
using System;
using System.Threading;
using System.Windows.Forms;

public partial class TextBoxWithButton : UserControl {
    /// <summary>
    /// Backing delegates for ButtonClick and TextPartChanged; null means no subscribers, and the
    /// relays then do nothing.
    /// </summary>
    private ButtonClickHandler buttonClickHandler;
    private TextChangedHandler textChangedHandler;

    public TextBoxWithButton() {
        InitializeComponent();
    }

    public Button ButtonPart {
        get {
            return Button;
        }
    }


    /// <summary>
    /// Exposes the inner text box so callers can set its validation and binding properties
    /// directly.
    /// </summary>
    public ATextBox TextPart {
        get {
            return TextBox;
        }
    }

    private void Button_Click(object sender, EventArgs e) {
        if (buttonClickHandler == null) return;
        buttonClickHandler(this, new EventArgs());
    }

    private void TextBox_TextChanged(object sender, EventArgs e) {
        if (textChangedHandler == null) return;
        textChangedHandler(this, new EventArgs());
    }

    public delegate void ButtonClickHandler(object sender, EventArgs e);

    public event ButtonClickHandler ButtonClick {
        [System.Diagnostics.DebuggerHidden()]
        add {
            ButtonClickHandler e = buttonClickHandler;
            ButtonClickHandler d;
            // Retries until no other thread has changed buttonClickHandler between the read and
            // the exchange.
            do {
                d = e;
                ButtonClickHandler combined = (ButtonClickHandler)System.Delegate.Combine(d, value);
                e = Interlocked.CompareExchange(ref buttonClickHandler, combined, d);
            } while (e != d);
        }
        [System.Diagnostics.DebuggerHidden()]
        remove {
            ButtonClickHandler e = buttonClickHandler;
            ButtonClickHandler d;
            do {
                d = e;
                ButtonClickHandler removed = (ButtonClickHandler)System.Delegate.Remove(d, value);
                e = Interlocked.CompareExchange(ref buttonClickHandler, removed, d);
            } while (e != d);
        }
    }

    public delegate void TextChangedHandler(object sender, EventArgs e);

    public event TextChangedHandler TextPartChanged {
        [System.Diagnostics.DebuggerHidden()]
        add {
            TextChangedHandler e = textChangedHandler;
            TextChangedHandler d;
            // Same compare-and-swap loop as ButtonClick, applied to textChangedHandler.
            do {
                d = e;
                TextChangedHandler combined = (TextChangedHandler)System.Delegate.Combine(d, value);
                e = Interlocked.CompareExchange(ref textChangedHandler, combined, d);
            } while (e != d);
        }
        [System.Diagnostics.DebuggerHidden()]
        remove {
            TextChangedHandler e = textChangedHandler;
            TextChangedHandler d;
            do {
                d = e;
                TextChangedHandler removed = (TextChangedHandler)System.Delegate.Remove(d, value);
                e = Interlocked.CompareExchange(ref textChangedHandler, removed, d);
            } while (e != d);
        }
    }

}
}
