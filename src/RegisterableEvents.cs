/*
 * Event kinds as bit flags, so several can be combined in one value.
 */
using System;
using System.Runtime.Serialization;

namespace IntactVisionServer.Common
{
    [DataContract]
    [Flags]
    public enum RegisterableEvents
    {
        None = 0,

        [EnumMember]
        CameraFree = 1 << 0,

        [EnumMember]
        NewResult = 1 << 1,

        [EnumMember]
        ImgProcSuspendedAndResumed = 1 << 2
    }
}
