namespace GartaVo.UI.WinForms.Control {
    /// <summary>
    ///   Describes an GartaVo bound control that will be associated
    ///   with a label.
    /// </summary>
    public interface ICompositeLabelControl {
        /// <summary>
        ///   The Text of the label element of this composite.
        /// </summary>
        string LabelText { get; set; }
    }
}
