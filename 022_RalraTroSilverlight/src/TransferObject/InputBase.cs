/*
 * Abstract data-contract base through which each derived input type inherits serialized SoapUser
 * and SoapPassword credential members.
 */
using System.Runtime.Serialization;

namespace RalraTro.SilverlightFrontend.Web
{
    [DataContract()]
    public abstract class InputBase
    {
        [DataMember()]
        public string SoapUser { get; set; }

        [DataMember()]
        public string SoapPassword { get; set; }
    }
}
