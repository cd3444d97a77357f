/*
 * Serializable result record holding anomaly values, the camera video frame and a result image as
 * byte arrays, plus a timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace IntactVisionServer.Common
{
    [DataContract]
    public class IntactVisionResult
    {
        [DataMember]
        public double[] Anomalies { get; set; }
        [DataMember]
        public byte[] VideoImage { get; set; }
        [DataMember]
        public byte[] ResultImage { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}
