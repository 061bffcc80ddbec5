using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response to a save; only the return code and message.
    /// </summary>
    [DataContract]
    public class SaveAddressOutput : OutputBase
    {
        public SaveAddressOutput()
        {
        }
    }
}
