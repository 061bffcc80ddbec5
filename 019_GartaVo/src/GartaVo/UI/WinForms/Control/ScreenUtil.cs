/*
 * Finds a control by name with a depth-first search of a control tree.
 */
using System.Windows.Forms;

namespace GartaVo.UI.WinForms.Control
{
    public class ScreenUtil
    {
        /// <summary>
        /// Checks the container itself first, then each child in turn, and returns the first match
        /// or null if none matches; a null container throws.
        /// </summary>
        public static System.Windows.Forms.Control FindControlRecursive(System.Windows.Forms.Control container, string name)
        {
            if (container.Name == name)
                return container;

            foreach (System.Windows.Forms.Control ctrl in container.Controls)
            {
                System.Windows.Forms.Control foundCtrl = FindControlRecursive(ctrl, name);
                if (foundCtrl != null)
                    return foundCtrl;
            }
            return null;
        }
    }
    
}
