/*
 * A list box that carries assembly, type and property names for property binding and implements
 * the editable-control interface. Switching edit mode simply toggles Enabled. The Modified flag
 * and the Locked property only store values and have no behavior of their own here.
 */
using GartaVo.Interface.Datasource;
using GartaVo.Interface.Form;
using GartaVo.Libraries.Formwork;
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    public class AListBox : ListBox, IPropertyBinding, IEditableGartaVoControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Null until set; nothing in this class reads it.
        /// </summary>
        [System.ComponentModel.Description("Default Listindex if no item was found")]
        [System.ComponentModel.Browsable(true)]
        public int? DefaultIndex
        {
            get;
            set;
        }


        public AListBox()
        {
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

        #region IPropertyBinding Members

        public string AssignedAssemblyName
        {
            get;
            set;
        }

        public string AssignedObjectTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the group box, this control also names the single property it binds to.
        /// </summary>
        public string AssignedPropertyName
        {
            get;
            set;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IEditableGartaVoControl
        /// reference.
        /// </summary>
        bool IEditableGartaVoControl.Modified
        {
            get;
            set;
        }

        /// <summary>
        /// Disabling greys the list and blocks the user from changing the selection; Locked is not
        /// consulted.
        /// </summary>
        public void SetEditMode(bool allowEdit)
        {
            this.Enabled = allowEdit;
        }

        public bool Locked
        {
            get;
            set;
        }

        #endregion
    }
}
