/*
 * Wraps the menu entry to delete in a data contract request; its one [DataMember], DaoMainMenu,
 * stays null until a caller sets it, as the constructor assigns nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request to delete a main menu entry.
    /// </summary>
    [DataContract]
    public class DeleteMainMenuInput : InputBase
    {
        public DeleteMainMenuInput()
        {
        }

        private DaoMainMenu mDaoMainMenu;

        [DataMember]
        public DaoMainMenu DaoMainMenu
        {
            get { return this.mDaoMainMenu; }
            set { this.mDaoMainMenu = value; }
        }
    }
}
