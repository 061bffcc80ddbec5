using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gui.Wizard {
	/// <summary>
	/// One page of a Wizard. The wizard shows one page at a time and raises CloseFromNext when Next
	/// leaves it and ShowFromNext when Next enters it.
	/// </summary>
	[Designer(typeof(WizardPageDesigner))]
	public class WizardPage : Panel {
		private bool vIsFinishPage = false;

		/// <summary>
		/// On a finish page the wizard's Next button reads "Finish" and closes the form.
		/// </summary>
		[Category("Wizard")]
		[DefaultValue(false)]
		public bool IsFinishPage {
			get { return vIsFinishPage; }
			set { vIsFinishPage = value; }
		}

		[Category("Wizard")]
		public event PageEventHandler CloseFromNext;

		[Category("Wizard")]
		public event EventHandler ShowFromNext;

		internal void OnCloseFromNext(Wizard wiz, PageEventArgs e) {
			if (CloseFromNext != null)
				CloseFromNext(wiz, e);
		}

		internal void OnShowFromNext(Wizard wiz) {
			if (ShowFromNext != null)
				ShowFromNext(wiz, EventArgs.Empty);
		}
	}
}
