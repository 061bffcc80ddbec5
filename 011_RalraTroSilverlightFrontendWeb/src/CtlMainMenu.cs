using System;
using System.Collections.Generic;

namespace RalraTro.UI.Web.BusinessLayer
{
    /// <summary>
    /// Reads and writes the entries of UI_Web.MainMenu as DaoMainMenu.
    /// </summary>
    public class CtlMainMenu : CtlBaseClass
    {
        public CtlMainMenu()
            : base()
        {
        }

        /// <summary>
        /// All entries, in their Sort order.
        /// </summary>
        public List<DaoMainMenu> GetInstanceList()
        {
            return this.GetInstanceList<DaoMainMenu>(string.Empty, "[Sort] asc, [MainMenuID] asc");
        }

        public void SaveInstance(DaoMainMenu instance)
        {
            this.SaveInstance<DaoMainMenu>(instance);
        }

        public void DeleteInstance(DaoMainMenu instance)
        {
            this.DeleteInstance<DaoMainMenu>(instance);
        }
    }
}
