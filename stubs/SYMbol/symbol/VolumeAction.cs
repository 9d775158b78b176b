// Stand-in for the SYMbol API client library: the data type VolumeAction (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeAction : java.lang.Object
    {

        public int value;

        public VolumeAction() { }
        public VolumeAction(int value) { this.value = value; }
        protected VolumeAction(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
