namespace Gui.Wizard {
    /// <summary>
    /// Handler for wizard page events, receiving a PageEventArgs.
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
