using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request to save an address; its EditMode decides insert or update.
    /// </summary>
    [DataContract]
    public class SaveAddressInput : InputBase
    {
        public SaveAddressInput()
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
