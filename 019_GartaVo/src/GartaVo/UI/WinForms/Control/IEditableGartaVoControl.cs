namespace GartaVo.UI.WinForms.Control {
    /// <summary>
    /// Describes interaction capability required by an GartaVo UI
    /// control that allows editing.
    /// </summary>
    public interface IEditableGartaVoControl {
        /// <summary>
        /// Is this control implementation modified?
        /// </summary>
        bool Modified { get; set; }

        /// <summary>
        /// Set this control in edit-mode.
        /// </summary>
        /// <remarks>
        /// Controls might choose to restrict editing when GartaVo is not in edit mode.
        /// </remarks>
        void SetEditMode(bool allowEdit);

        /// <summary>
        /// The locked state.
        /// </summary>
        bool Locked { get; set; }
    }
}
