/*
 * Two data-contract types of identical shape, each carrying a message and an integer error code,
 * so DataContractSerializer can transmit them.
 */
namespace AltaRo.ErrorManagement
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ApplicationFaultException
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }
    }

    [DataContract]
    public class CommunicationClientFaultException
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }
    }
}
