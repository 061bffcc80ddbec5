/*
 * Extends the standard ComboBox to hold data-binding metadata (assembly, object type and property
 * names) plus edit state: a modified flag, a locked flag, an optional default list index and a
 * text-selection switch. All of these are plain stored values that nothing inside this class
 * reads. Only SetEditMode changes control behaviour, through Enabled. The constructor creates a
 * component container, and Dispose releases it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace GartaVo.UI.WinForms.Control {
	/// <summary>
	/// The class for an GartaVo combobox
	/// </summary>
	public class AComboBox : ComboBox, IPropertyBinding, IEditableGartaVoControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///   Default Constructor
		/// </summary>
		public AComboBox()
		{
			// Creates the container that Dispose releases; if this were skipped, components would
			// stay null and Dispose would simply pass over it.
			InitializeComponent();
		}

		#region IPropertyBinding Members
		private string m_assignedAssemblyName;
		public string AssignedAssemblyName {
			get {
				return m_assignedAssemblyName;
			}
			set {
				m_assignedAssemblyName = value;
			}
		}

		private string m_assignedObjectTypeName;
		public string AssignedObjectTypeName {
			get {
				return m_assignedObjectTypeName;
			}
			set {
				m_assignedObjectTypeName = value;
			}
		}

		private string m_assignedPropertyName;
		public string AssignedPropertyName {
			get {
				return m_assignedPropertyName;
			}
			set {
				m_assignedPropertyName = value;
			}
		}

		#endregion

		#region IEditableGartaVoControl Members
		private bool m_bModified;
		public bool Modified {
			get {
				return m_bModified;
			}
			set {
				m_bModified = value;
			}
		}

		/// <summary>
		/// Edit permission maps straight onto Enabled, so passing false disables the whole control,
		/// including selection, not just text entry.
		/// </summary>
		public void SetEditMode(bool allowEdit) {
			this.Enabled = allowEdit;
		}
		/// <summary>
		/// Null means no default index was set.
		/// </summary>
		private System.Nullable<int> m_defaultIndex;
		[Description("Default Listindex if no item was found")]
		[Browsable(true)]
		public int? DefaultIndex {
			get { return m_defaultIndex; }
			set { m_defaultIndex = value; }
		}

		#endregion

		private bool m_getSelectedItemFromText;
		[Browsable(true)]
		[Description("Use the Text property get/set value")]
		public bool GetSelectedItemFromText {
			get { return m_getSelectedItemFromText; }
			set { m_getSelectedItemFromText = value; }
		}

		/// <summary>
		/// Locked is independent of SetEditMode; setting it does not touch Enabled.
		/// </summary>
		private bool m_Locked;
		public bool Locked {
			get {
				return m_Locked;
			}
			set {
				m_Locked = value;
			}
		}

		protected override void Dispose( bool disposing )
		{
			// When the finalizer path passes false, managed components are left alone and only the
			// base cleanup runs.
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container ();
		}
		#endregion
	}
}
