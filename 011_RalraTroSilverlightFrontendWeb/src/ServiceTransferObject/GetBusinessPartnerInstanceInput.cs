/*
 * Request data contract identifying one business partner; unlike the integer address ID,
 * BusinessPartnerID is a string, so it arrives as null when not set and otherwise as whatever text
 * the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for one business partner by its ID.
    /// </summary>
    [DataContract]
    public class GetBusinessPartnerInstanceInput : InputBase
    {
        public GetBusinessPartnerInstanceInput()
        {
        }

        private string mBusinessPartnerID;

        [DataMember]
        public string BusinessPartnerID
        {
            get { return this.mBusinessPartnerID; }
            set { this.mBusinessPartnerID = value; }
        }
    }
}
