/*
 * Response data contract wrapping one DaoBusinessPartner in its single [DataMember]; the field
 * stays null until assigned, since the constructor sets nothing, so a reply that never received a
 * partner reaches the caller with it null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying the business partner, null when the request failed.
    /// </summary>
    [DataContract]
    public class GetBusinessPartnerInstanceOutput : OutputBase
    {
        public GetBusinessPartnerInstanceOutput()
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
