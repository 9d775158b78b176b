// Stand-in for the SYMbol API client library: the data type SnapshotRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SnapshotRef : AbstractVolRef
    {
        public SnapshotRef() { }
        protected SnapshotRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
