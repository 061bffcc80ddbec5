/*
 * Request data contract naming the language of the address type texts; LanguageID is nullable, so
 * a caller may leave it unset and the request then carries null rather than 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using RalraTro.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Request for the address types in a language.
    /// </summary>
    [DataContract]
    public class GetAddressTypeListInput : InputBase
    {
        public GetAddressTypeListInput()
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
