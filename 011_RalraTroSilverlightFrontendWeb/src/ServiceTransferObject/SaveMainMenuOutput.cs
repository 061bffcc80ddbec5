using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response to a save; only the return code and message.
    /// </summary>
    [DataContract]
    public class SaveMainMenuOutput : OutputBase
    {
        public SaveMainMenuOutput()
        {
        }
    }
}
