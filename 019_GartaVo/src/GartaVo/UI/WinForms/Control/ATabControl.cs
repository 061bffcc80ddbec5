/*
 * A tab control that, on receiving focus, passes focus to an optional default control before
 * running the base focus handling. It also keeps an assembly name and an object type name as plain
 * stored properties. It owns a component container that is created on construction and disposed
 * with the control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using GartaVo;
using GartaVo.UI.WinForms.Fundamental;
using GartaVo.UI.WinForms.Foundation.Interface.Fundamental;

namespace GartaVo.UI.WinForms.Control
{
    public class ATabControl : System.Windows.Forms.TabControl, IPropertyBindingForContainer
    {
        private System.Windows.Forms.Control defaultControl;
        /// <summary>
        /// When this is null, focusing the tab control leaves focus to the base handling alone.
        /// </summary>
        public System.Windows.Forms.Control DefaultControl
        {
            get { return defaultControl; }
            set { defaultControl = value; }
        }

        #region private
        private System.ComponentModel.IContainer components = null;
        #endregion

        public ATabControl()
        {
            InitializeComponent();
        }

        public ATabControl(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container first lets that container dispose it along with
            // its other components.
            container.Add(this);
            InitializeComponent();
        }

        private string assignedAssemblyName;
        public string AssignedAssemblyName {
            get { return assignedAssemblyName; }
            set { assignedAssemblyName = value; }
        }
        private string assignedObjectTypeName;
        public string AssignedObjectTypeName {
            get { return assignedObjectTypeName; }
            set { assignedObjectTypeName = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (DefaultControl != null)
            {
                // This runs before base.OnGotFocus, so GotFocus subscribers are still notified
                // after focus has been redirected.
                DefaultControl.Focus();
            }

            base.OnGotFocus(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The owned container is released only on explicit disposal, not when called from
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
