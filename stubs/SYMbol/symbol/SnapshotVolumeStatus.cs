// Stand-in for the SYMbol API client library: the data type SnapshotVolumeStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SnapshotVolumeStatus : java.lang.Object
    {

        public int value;

        public SnapshotVolumeStatus() { }
        public SnapshotVolumeStatus(int value) { this.value = value; }
        protected SnapshotVolumeStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
