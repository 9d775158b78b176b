// Stand-in for the SYMbol API client library: the data type VolumeCopyRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeCopyRef : SYMbolRef
    {
        public VolumeCopyRef() { }
        protected VolumeCopyRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
