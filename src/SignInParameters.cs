/*
 * Sign-in contract pairing an endpoint address with the events to register for.
 */
using System.Runtime.Serialization;

namespace IntactVisionServer.Common
{
    [DataContract]
    public class SignInParameters
    {
        [DataMember]
        public string EndpointAddress { get; set; }

        /// <summary>
        /// Flags combine with OR, e.g. CameraFree | NewResult = 1 | 2 = 3.
        /// </summary>
        [DataMember]
        public RegisterableEvents RegisterForEvents { get; set; }
    }
}
