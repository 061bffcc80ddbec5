/*
 * Carries the optional language choice for a reference-group list request across the WCF data
 * contract; only the LanguageID property is marked for serialisation.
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
    public class GetReferenceGroupListInput : InputBase
    {
        /// <summary>
        /// Starts as null, the default for Nullable&lt;int&gt;, until a caller sets it.
        /// </summary>
        private Nullable<int> mLanguageID;

        public GetReferenceGroupListInput()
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
