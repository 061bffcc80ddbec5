/*
 * Carries the list of DaoReference objects returned by a reference list request. The list is
 * serialised under the property name DaoReference and is null until something assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.Cache;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    [DataContract]
    public class GetReferenceListOutput : OutputBase
    {
        private List<DaoReference> mDaoReferenceValue;

        public GetReferenceListOutput()
        {
        }

        [DataMember]
        public List<DaoReference> DaoReference
        {
            get { return this.mDaoReferenceValue; }
            set { this.mDaoReferenceValue = value; }
        }
    }
}
