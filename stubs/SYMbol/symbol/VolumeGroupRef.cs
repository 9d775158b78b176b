// Stand-in for the SYMbol API client library: the data type VolumeGroupRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeGroupRef : SYMbolRef
    {
        public VolumeGroupRef() { }
        protected VolumeGroupRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
