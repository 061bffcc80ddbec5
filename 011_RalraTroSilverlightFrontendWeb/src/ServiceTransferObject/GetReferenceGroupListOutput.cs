/*
 * Carries the list of DaoReferenceGroup objects returned by a reference-group list request. The
 * list is serialised under the property name DaoReferenceGroup and stays null until a caller
 * assigns it.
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
    public class GetReferenceGroupListOutput : OutputBase
    {
        private List<DaoReferenceGroup> mDaoReferenceValue;

        public GetReferenceGroupListOutput()
        {
        }

        [DataMember]
        public List<DaoReferenceGroup> DaoReferenceGroup
        {
            get { return this.mDaoReferenceValue; }
            set { this.mDaoReferenceValue = value; }
        }
    }
}
