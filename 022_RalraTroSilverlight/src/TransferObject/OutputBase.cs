/*
 * Abstract data-contract base that gives each derived output type a serialized Int32 ReturnCode
 * and a text ReturnMessage.
 */
using System;
using System.Runtime.Serialization;

namespace RalraTro.Silverlight.TransferObject
{
    [DataContract()]
    public abstract class OutputBase
    {
        [DataMember()]
        public Int32 ReturnCode { get; set; }

        [DataMember()]
        public string ReturnMessage { get; set; }
    }
}
