// Stand-in for the SYMbol API client library: the data type VolumeRole (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeRole : java.lang.Object
    {
        // No role of com.zenmetix.apps.scom.VolumeRole (0 to 11) has this number.
        public const int FREE_int = 12;

        public int value;

        public VolumeRole() { }
        public VolumeRole(int value) { this.value = value; }
        protected VolumeRole(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
