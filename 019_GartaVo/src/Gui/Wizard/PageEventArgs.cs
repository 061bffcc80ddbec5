namespace Gui.Wizard {
    /// <summary>
    /// Handler for wizard page events, receiving a PageEventArgs.
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// Carries the page the wizard goes to. A handler that sets Page sends the wizard there instead,
    /// for example back to the page being left.
    /// </summary>
    public class PageEventArgs : System.EventArgs {
        private WizardPage vPage;

        public PageEventArgs(WizardPage page) {
            vPage = page;
        }

        public WizardPage Page {
            get { return vPage; }
            set { vPage = value; }
        }
    }
}
