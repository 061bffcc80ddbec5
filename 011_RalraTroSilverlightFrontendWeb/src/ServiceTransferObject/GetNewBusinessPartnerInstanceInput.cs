using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for a new, unsaved business partner.
    /// </summary>
    [DataContract]
    public class GetNewBusinessPartnerInstanceInput : InputBase
    {
        public GetNewBusinessPartnerInstanceInput()
        {
        }
    }
}
