// Stand-in for the SYMbol API client library: the data type HostRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostRef : SYMbolRef
    {
        public HostRef() { }
        protected HostRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
