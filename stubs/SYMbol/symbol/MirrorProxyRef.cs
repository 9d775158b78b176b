// Stand-in for the SYMbol API client library: the data type MirrorProxyRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MirrorProxyRef : SYMbolRef
    {
        public MirrorProxyRef() { }
        protected MirrorProxyRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
