using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying the address types with their texts in the requested language.
    /// </summary>
    [DataContract]
    public class GetAddressTypeListOutput : OutputBase
    {
        public GetAddressTypeListOutput()
        {
        }

        private List<DaoAddressType> mDaoAddressType;

        [DataMember]
        public List<DaoAddressType> DaoAddressType
        {
            get { return this.mDaoAddressType; }
            set { this.mDaoAddressType = value; }
        }
    }
}
