/*
 * Response data contract carrying the list as a List of DtoBusinessPartnerList; the list is null
 * until assigned, since the constructor creates none, so an unset reply holds null rather than an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response carrying one row per business partner and address.
    /// </summary>
    [DataContract]
    public class GetBusinessPartnerListOutput : OutputBase
    {
        public GetBusinessPartnerListOutput()
        {
        }

        private List<DtoBusinessPartnerList> mDtoBusinessPartnerList;

        [DataMember]
        public List<DtoBusinessPartnerList> DtoBusinessPartnerList
        {
            get { return this.mDtoBusinessPartnerList; }
            set { this.mDtoBusinessPartnerList = value; }
        }
    }
}
