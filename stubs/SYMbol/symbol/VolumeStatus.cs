// Stand-in for the SYMbol API client library: the data type VolumeStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeStatus : java.lang.Object
    {

        public int value;

        public VolumeStatus() { }
        public VolumeStatus(int value) { this.value = value; }
        protected VolumeStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
