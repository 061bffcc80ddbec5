namespace GartaVo.UI.WinForms.Control {
    /// <summary>
    ///   Describes an GartaVo bound Control Container (such as a Panel)
    ///   that will be associated with an assembly and type name.
    ///   This is useful for bound containers with controls inside.
    /// </summary>
    public interface IPropertyBindingForContainer {
        /// <summary>
        ///   The name of the Object type to bind this container to.
        /// </summary>
        string AssignedObjectTypeName { get; set; }

        /// <summary>
        ///   The name of the assembly to bind this container to. 
        /// </summary>
        /// <remarks>
        ///   This should be the name of the Type element, the assembly with
        ///   an assigned Object type. 
        /// </remarks>
        string AssignedAssemblyName { get; set; }
    }
}
