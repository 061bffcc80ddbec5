using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    /// <summary>
    /// Label that records which business object property it describes.
    /// </summary>
    public class ALabel : Label, IPropertyBinding
    {
        #region IPropertyBinding Members

        public string AssignedAssemblyName { get; set; }

        public string AssignedObjectTypeName { get; set; }

        public string AssignedPropertyName { get; set; }

        #endregion
    }
}
