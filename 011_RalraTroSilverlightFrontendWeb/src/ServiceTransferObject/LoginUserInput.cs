/*
 * Carries a login name and password as data-contract members through plain get/set properties;
 * nothing is checked, so either value may be null or empty when received.
 */
namespace RalraTro.SilverlightFrontend.Web.ServiceTransferObject
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LoginUserInput
    {
        private string loginName;
        /// <summary>
        /// Stored and serialized as a plain string, like the login name.
        /// </summary>
        private string password;

        public LoginUserInput()
        {
        }

        [DataMember]
        public string LoginName
        {
            get
            {
                return this.loginName;
            }
            set
            {
                this.loginName = value;
            }
        }

        [DataMember]
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
    }
}
