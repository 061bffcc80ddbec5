using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request to save a main menu entry; its EditMode decides insert or update.
    /// </summary>
    [DataContract]
    public class SaveMainMenuInput : InputBase
    {
        public SaveMainMenuInput()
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
