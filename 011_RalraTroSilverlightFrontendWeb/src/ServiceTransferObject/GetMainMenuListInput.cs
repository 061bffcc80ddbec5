using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for all main menu entries.
    /// </summary>
    [DataContract]
    public class GetMainMenuListInput : InputBase
    {
        public GetMainMenuListInput()
        {
        }
    }
}
