using System;
using System.Runtime.Serialization;
using RalraTro.Permission;

namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    /// <summary>
    /// Response to a login: the user's details, an ID for this login and the user's main menu as XML.
    /// </summary>
    [DataContract]
    public class LoginUserOutput : OutputBase
    {
        public LoginUserOutput()
        {
        }

        private DtoUserDetail mDtoUserDetail;

        [DataMember]
        public DtoUserDetail DtoUserDetail
        {
            get { return this.mDtoUserDetail; }
            set { this.mDtoUserDetail = value; }
        }

        private Guid mLoginID;

        [DataMember]
        public Guid LoginID
        {
            get { return this.mLoginID; }
            set { this.mLoginID = value; }
        }

        private string mMainMenuXML;

        [DataMember]
        public string MainMenuXML
        {
            get { return this.mMainMenuXML; }
            set { this.mMainMenuXML = value; }
        }
    }
}
