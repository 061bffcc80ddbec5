using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request to save a business partner; its EditMode decides insert or update.
    /// </summary>
    [DataContract]
    public class SaveBusinessPartnerInput : InputBase
    {
        public SaveBusinessPartnerInput()
        {
        }

        private DaoBusinessPartner mDaoBusinessPartner;

        [DataMember]
        public DaoBusinessPartner DaoBusinessPartner
        {
            get { return this.mDaoBusinessPartner; }
            set { this.mDaoBusinessPartner = value; }
        }
    }
}
