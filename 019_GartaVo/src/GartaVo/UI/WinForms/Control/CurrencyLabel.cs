/*
 * Shows one currency symbol, picked by index from an editable symbol list, on a fixed-size label
 * that starts out reading "EUR". Setting either CurrencySymbol or Currency calls RefreshText,
 * which copies the selected entry into the label text. InitializeComponent creates the component
 * container, and Dispose releases it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace GartaVo.UI.WinForms.Control
{
    public class CurrencyLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// The first entry matches the text set in OverrideDefaultValues, so index 0 agrees with
        /// what is first shown.
        /// </summary>
        private string[] _CurrencySymbol = new string[] {"EUR", "CHF"};
        private int _Currency = 0;

        public CurrencyLabel()
        {
            // Defaults are applied before InitializeComponent, and the text is set directly rather
            // than through RefreshText.
            OverrideDefaultValues();
            InitializeComponent();
        }

       public CurrencyLabel(IContainer container)
        {
            OverrideDefaultValues();
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);     
            InitializeComponent();
        }

       private void OverrideDefaultValues()
        {
            base.AutoSize = false ;
            base.Text = "EUR" ;
        }
        [Description("Available currency symbols")]
        [Browsable(true)]
        public string[] CurrencySymbol
        {
            get { return _CurrencySymbol; }
            // A new array is shown at once, using the index already stored.
            set { _CurrencySymbol = value; RefreshText(); }
        }

        [Browsable(true)]
        [Description("Index of the currency symbol")]
        public int Currency
        {
            get { return _Currency; }
            set { _Currency = value; RefreshText(); }
        }

        private void RefreshText()
        {
            // A null list, or an index at or past the list length, leaves the text as it was; with
            // the default two symbols, Currency = 2 keeps the previous symbol.
            if (CurrencySymbol != null && CurrencySymbol.Length > _Currency)
                base.Text = CurrencySymbol[_Currency] ;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
