/*
 * A WinForms date picker that defaults to the short date format and carries binding names, a
 * modified flag and a locked flag for the surrounding framework. Both constructors set the format
 * before InitializeComponent, which creates the component container that Dispose later releases.
 * SetEditMode toggles Enabled, while the binding names and flags are plain stored values with no
 * behaviour here.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    public class ADateTimePicker
        : DateTimePicker, IPropertyBinding, IEditableGartaVoControl
    {
        #region c~tors, d~tors, init

        public ADateTimePicker()
            : base()
        {
            OverrideDefaultValues();

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Registers the picker with the given container so it is disposed along with it; a null
        /// container throws before any setup runs.
        /// </summary>
        public ADateTimePicker(IContainer container)
        {
            container.Add(this);

            OverrideDefaultValues();

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void OverrideDefaultValues()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only once InitializeComponent has run, and it is released
            // only when disposing is true, since the finalizer path must not touch managed
            // objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion

        #region IPropertyBinding

        private string m_AssignedAssemblyName;
        private string m_AssignedObjectTypeName;
        private string m_AssignedPropertyName;

        public string AssignedAssemblyName
        {
            get { return m_AssignedAssemblyName; }
            set { m_AssignedAssemblyName = value; }
        }

        public string AssignedObjectTypeName
        {
            get { return m_AssignedObjectTypeName; }
            set { m_AssignedObjectTypeName = value; }
        }

        public string AssignedPropertyName
        {
            get { return m_AssignedPropertyName; }
            set { m_AssignedPropertyName = value; }
        }

        #endregion

        #region IEditableGartaVoControl

        /// <summary>
        /// Nothing in this class sets the flag, not even a value change; it changes only through
        /// the setter.
        /// </summary>
        bool m_Modified;
        public bool Modified
        {
            get { return this.m_Modified; }
            set { m_Modified = value; }
        }

        #endregion

        #region IGartaVoControl

        /// <summary>
        /// Disabling greys the whole control and stops it taking focus; Locked is not consulted
        /// here.
        /// </summary>
        public void SetEditMode(bool allowEdit)
        {
            this.Enabled = allowEdit;
        }

        private bool m_Locked;
        public bool Locked
        {
            get { return this.m_Locked; }
            set { this.m_Locked = value; }
        }

        #endregion


    }
}
