/*
 * Response data contract around one DaoAddress; the field starts as null because the constructor
 * sets nothing, so a reply whose address was never assigned arrives with DaoAddress null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying the address, null when the request failed.
    /// </summary>
    [DataContract]
    public class GetAddressInstanceOutput : OutputBase
    {
        public GetAddressInstanceOutput()
        {
        }

        private DaoAddress mDaoAddress;

        [DataMember]
        public DaoAddress DaoAddress
        {
            get { return this.mDaoAddress; }
            set { this.mDaoAddress = value; }
        }
    }
}
