using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying the main menu entries in their Sort order.
    /// </summary>
    [DataContract]
    public class GetMainMenuListOutput : OutputBase
    {
        public GetMainMenuListOutput()
        {
        }

        private List<DaoMainMenu> mDaoMainMenu;

        [DataMember]
        public List<DaoMainMenu> DaoMainMenu
        {
            get { return this.mDaoMainMenu; }
            set { this.mDaoMainMenu = value; }
        }
    }
}
