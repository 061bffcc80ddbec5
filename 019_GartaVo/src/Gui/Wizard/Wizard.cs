using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard {
	/// <summary>
	/// Shows one WizardPage at a time above a bar with Back, Next/Finish and Cancel.
	/// </summary>
	public class Wizard : UserControl {
		private Panel pnlButtons;
		private Button btnBack;
		private Button btnNext;
		private Button btnCancel;
		private PageCollection vPages = new PageCollection();
		private WizardPage vActivePage;

		public Wizard() {
			btnBack = NewButton("btnBack", "< Back", 248);
			btnNext = NewButton("btnNext", "Next >", 168);
			btnCancel = NewButton("btnCancel", "Cancel", 80);
			btnBack.CausesValidation = false;
			btnCancel.CausesValidation = false;
			btnBack.Click += (s, e) => Back();
			btnNext.Click += (s, e) => Next();
			btnCancel.Click += (s, e) => Cancel();
			pnlButtons = new Panel();
			pnlButtons.Name = "pnlButtons";
			pnlButtons.Dock = DockStyle.Bottom;
			pnlButtons.Height = 48;
			pnlButtons.Controls.AddRange(new Control[] { btnBack, btnNext, btnCancel });
			Controls.Add(pnlButtons);
		}

		private Button NewButton(string name, string text, int right) {
			Button btn = new Button();
			btn.Name = name;
			btn.Text = text;
			btn.Size = new Size(75, 23);
			btn.Location = new Point(Width - right, 12);
			btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			return btn;
		}

		/// <summary>
		/// The pages in the order Next walks through them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PageCollection Pages {
			get { return vPages; }
		}

		/// <summary>
		/// Pages are docked to fill; the button bar goes to the back so it is docked first and the
		/// pages fill the space above it.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);
			if (e.Control is WizardPage) {
				pnlButtons.SendToBack();
				e.Control.Visible = (e.Control == vActivePage);
			}
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if (vActivePage == null && vPages.Count > 0)
				ActivatePage(vPages[0]);
		}

		/// <summary>
		/// Leaves the current page through its CloseFromNext handler, which may send the wizard to
		/// another page or keep it where it is. Leaving a finish page closes the form.
		/// </summary>
		public void Next() {
			if (vActivePage == null || !ValidateChildren(ValidationConstraints.Visible | ValidationConstraints.Enabled))
				return;
			WizardPage leaving = vActivePage;
			int index = vPages.IndexOf(leaving);
			WizardPage next = index + 1 < vPages.Count ? vPages[index + 1] : null;
			PageEventArgs e = new PageEventArgs(next);
			leaving.OnCloseFromNext(this, e);
			if (e.Page == leaving || (e.Page == null && !leaving.IsFinishPage)) {
				UpdateButtons();
				return;
			}
			if (leaving.IsFinishPage && e.Page == next) {
				CloseForm();
				return;
			}
			ActivatePage(e.Page);
			e.Page.OnShowFromNext(this);
		}

		/// <summary>
		/// Returns to the page before the current one in Pages.
		/// </summary>
		public void Back() {
			int index = vPages.IndexOf(vActivePage);
			if (index > 0)
				ActivatePage(vPages[index - 1]);
		}

		private void ActivatePage(WizardPage page) {
			vActivePage = page;
			foreach (WizardPage p in vPages)
				if (p != page) p.Visible = false;
			page.Visible = true;
			page.BringToFront();
			UpdateButtons();
		}

		private void UpdateButtons() {
			btnBack.Enabled = vPages.IndexOf(vActivePage) > 0;
			btnNext.Text = vActivePage.IsFinishPage ? "Finish" : "Next >";
		}

		private void CloseForm() {
			Form form = FindForm();
			if (form != null) form.Close();
		}

		/// <summary>
		/// Closes the form without the pages' validation: Mono validates every control of a closing
		/// form, so an empty required box on any page would keep it open.
		/// </summary>
		private void Cancel() {
			Form form = FindForm();
			if (form == null) return;
			FormClosingEventHandler skipValidation = (s, e) => e.Cancel = false;
			form.FormClosing += skipValidation;
			try {
				form.Close();
			} finally {
				form.FormClosing -= skipValidation;
			}
		}

		/// <summary>
		/// The wizard's pages; AddRange keeps the given order.
		/// </summary>
		public class PageCollection : Collection<WizardPage> {
			public void AddRange(WizardPage[] pages) {
				foreach (WizardPage page in pages)
					Add(page);
			}
		}
	}
}
