/*
 * Request data contract for the business partner list, whose only [DataMember] is the nullable
 * LanguageID; leaving it unset sends null, not 0, so a missing language stays distinguishable from
 * a real one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for the business partner list (viwBusinessPartnerList).
    /// </summary>
    [DataContract]
    public class GetBusinessPartnerListInput : InputBase
    {
        public GetBusinessPartnerListInput()
        {
        }

        private Nullable<int> mLanguageID;

        [DataMember]
        public Nullable<int> LanguageID
        {
            get { return this.mLanguageID; }
            set { this.mLanguageID = value; }
        }
    }
}
