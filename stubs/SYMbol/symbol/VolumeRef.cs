// Stand-in for the SYMbol API client library: the data type VolumeRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeRef : AbstractVolRef
    {
        public VolumeRef() { }
        protected VolumeRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
