// Stand-in for the SYMbol API client library: the data type VolumeGroupState (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeGroupState : java.lang.Object
    {

        public int value;

        public VolumeGroupState() { }
        public VolumeGroupState(int value) { this.value = value; }
        protected VolumeGroupState(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
