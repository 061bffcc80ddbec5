namespace GartaVo.UI.WinForms.Control {
    /// <summary>
    ///   Describes an GartaVo bound control that will be associated
    ///   with a Property and Object of a specific Assembly and type.
    /// </summary>
    public interface IPropertyBinding {
        /// <summary>
        ///   The name of the Object type Property to bind this control to.
        /// </summary>
        string AssignedPropertyName { get; set; }

        /// <summary>
        ///   The name of the Object type to bind this control to.
        /// </summary>
        string AssignedObjectTypeName { get; set; }

        /// <summary>
        ///   The name of the assembly to bind this control to. 
        /// </summary>
        /// <remarks>
        ///   This should be the name of the Type element, the assembly with
        ///   an assigned Object type. 
        /// </remarks>
        string AssignedAssemblyName { get; set; }
    }
}
