/*
 * Serves as an abstract data-contract base that gives output types a read/write integer return
 * code and message text; both keep their defaults (0 and null) until a caller sets them.
 */
namespace RalraTro.SilverlightFrontend.Web
{
    using System.Runtime.Serialization;

    [DataContract]
    public abstract class OutputBase
    {
        [DataMember]
        public const int SUCCESS = 0;
        private int returnCode;
        private string returnMessage;

        /// <summary>
        /// Protected so that only derived types can create instances.
        /// </summary>
        protected OutputBase()
        {
        }

        [DataMember]
        public int ReturnCode
        {
            get
            {
                return this.returnCode;
            }
            set
            {
                this.returnCode = value;
            }
        }

        [DataMember]
        public string ReturnMessage
        {
            get
            {
                return this.returnMessage;
            }
            set
            {
                this.returnMessage = value;
            }
        }
    }
}
