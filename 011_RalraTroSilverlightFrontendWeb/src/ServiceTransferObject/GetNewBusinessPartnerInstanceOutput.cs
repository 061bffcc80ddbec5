/*
 * Response data contract holding the one DaoBusinessPartner created for the caller; the field
 * begins null, since the constructor does nothing, and its single [DataMember] property reads and
 * writes it directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying the new business partner.
    /// </summary>
    [DataContract]
    public class GetNewBusinessPartnerInstanceOutput : OutputBase
    {
        public GetNewBusinessPartnerInstanceOutput()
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
