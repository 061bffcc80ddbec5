/*
 * A group box that hands focus on to a chosen child control when it receives focus. It also
 * carries assembly and type names for property binding. The designer constructor adds the box to a
 * container before building its own component container, which Dispose releases.
 */
using GartaVo.Interface.Datasource;
using GartaVo.Libraries.Formwork;
using System;
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    public class AGroupBox : GroupBox, IPropertyBindingForContainer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nothing checks that this control is actually a child of the box.
        /// </summary>
        public System.Windows.Forms.Control DefaultControl { get; set; }

        public AGroupBox()
        {
            InitializeComponent();
        }

        public AGroupBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Focus is forwarded before the base handler runs; when DefaultControl is null, the box
        /// keeps focus itself.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (DefaultControl != null)
            {
                DefaultControl.Focus();
            }
            base.OnGotFocus(e);
        }

        #region IPropertyBinding Members

        public string AssignedAssemblyName { get; set; }

        public string AssignedObjectTypeName { get; set; }

        #endregion
    }
}
