/*
 * Carries the optional language choice for a reference list request as a WCF data contract; the
 * serialised member is the LanguageID property, not the field.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.Cache;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    [DataContract]
    public class GetReferenceListInput : InputBase
    {
        /// <summary>
        /// Holds null, the Nullable&lt;int&gt; default, unless a language is assigned.
        /// </summary>
        private Nullable<int> mLanguageID;

        public GetReferenceListInput()
        {
        }

        [DataMember]
        public Nullable<int> LanguageID
        {
            get { return this.mLanguageID; }
            set { this.mLanguageID = value; }
        }
    }
}
