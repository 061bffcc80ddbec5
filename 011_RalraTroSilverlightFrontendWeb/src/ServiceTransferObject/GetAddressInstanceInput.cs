/*
 * Request data contract holding the ID of the address to fetch; AddressID is an int, so a request
 * that never sets it carries 0 rather than null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for one address by its ID.
    /// </summary>
    [DataContract]
    public class GetAddressInstanceInput : InputBase
    {
        public GetAddressInstanceInput()
        {
        }

        private int mAddressID;

        [DataMember]
        public int AddressID
        {
            get { return this.mAddressID; }
            set { this.mAddressID = value; }
        }
    }
}
